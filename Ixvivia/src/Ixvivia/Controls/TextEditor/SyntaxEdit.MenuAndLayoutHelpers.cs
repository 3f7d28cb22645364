/*
 * Static helpers that take their arguments as plain object, cast them to Windows Forms or editor
 * types, and forward one property read or write, event subscription or method call. Code that
 * holds menus, controls and edit instances only as object reaches their members through these. A
 * wrong runtime type makes the cast throw InvalidCastException, and a null target throws when its
 * member is used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvivia.Controls.TextEditor
{
  /// <summary>
  /// A syntax highlighting edit control
  /// </summary>
  public partial class SyntaxEdit
    : System.Windows.Forms.Control,
    Ixvivia.Controls.TextEditor.Editor.ISyntaxEdit,
    Ixvivia.Controls.TextEditor.Editor.ISyntaxPaint,
    Ixvivia.Controls.TextEditor.Editor.ISearch,
    Ixvivia.Controls.TextEditor.Editor.ITextSearch,
    Ixvivia.Controls.TextEditor.Syntax.INotifier,
    Ixvivia.Controls.TextEditor.Editor.ICaret,
    Ixvivia.Controls.TextEditor.Editor.INavigateEx,
    Ixvivia.Controls.TextEditor.Editor.INavigate,
    Ixvivia.Controls.TextEditor.Editor.IEdit,
    Ixvivia.Controls.TextEditor.Editor.IWordWrap,
    Ixvivia.Controls.TextEditor.Editor.IFmtExportEx,
    Ixvivia.Controls.TextEditor.Editor.IFmtExport,
    Ixvivia.Controls.TextEditor.Syntax.IExport,
    Ixvivia.Controls.TextEditor.Editor.IFmtImport,
    Ixvivia.Controls.TextEditor.Syntax.IImport,
    Ixvivia.Controls.TextEditor.Editor.ICodeCompletion,
    Ixvivia.Controls.TextEditor.Editor.IRecordPlayBack,
    Ixvivia.Controls.TextEditor.Editor.IEditColors,
    Ixvivia.Controls.TextEditor.Editor.ISplitView,
    Ixvivia.Controls.TextEditor.Editor.IAutoCorrect,
    Ixvivia.Controls.TextEditor.Common.IControl
  {
    /// <summary>
    /// Returns the MenuItem created by MenuItemCollection.Add, still typed as object, so the caller
    /// can later hand it to SetMenuItemEnabled.
    /// </summary>
    internal static object AddMenuItem(object menuItems, object text)
    {
      return ((System.Windows.Forms.Menu.MenuItemCollection)menuItems).Add((string)text);
    }
    /// <summary>
    /// menuItem must be a MenuItem, such as the value returned by AddMenuItem.
    /// </summary>
    internal static void SetMenuItemEnabled(object menuItem, bool enabled)
    {
      ((System.Windows.Forms.MenuItem)menuItem).Enabled = enabled;
    }
    /// <summary>
    /// Returns the control's Text boxed as object, matching the untyped style of the other helpers.
    /// </summary>
    internal static object GetControlText(object control)
    {
      return ((System.Windows.Forms.Control)control).Text;
    }
    /// <summary>
    /// Runs the instance's InitDefaultMenu for a caller that holds the SyntaxEdit only as object.
    /// </summary>
    internal static void CallInitDefaultMenu(object edit)
    {
      ((SyntaxEdit)edit).InitDefaultMenu();
    }

    /// <summary>
    /// Same pattern as CallInitDefaultMenu, but for UpdateMenu.
    /// </summary>
    internal static void CallUpdateMenu(object edit)
    {
      ((SyntaxEdit)edit).UpdateMenu();
    }

    /// <summary>
    /// position is taken relative to the given control, not to the screen, as ContextMenu.Show
    /// expects.
    /// </summary>
    internal static void ShowContextMenu(object menu, object control, System.Drawing.Point position)
    {
      ((System.Windows.Forms.ContextMenu)menu).Show((System.Windows.Forms.Control)control, position);
    }

    /// <summary>
    /// Reads Text through the IStringList interface, so any implementer of it works here.
    /// </summary>
    internal static object GetStringListText(object stringList)
    {
      return ((Ixvivia.Controls.TextEditor.Syntax.IStringList)stringList).Text;
    }
    internal static bool GetControlAllowDrop(object control)
    {
      return ((System.Windows.Forms.Control)control).AllowDrop;
    }
    internal static void SetControlAllowDrop(object control, bool allowDrop)
    {
      ((System.Windows.Forms.Control)control).AllowDrop = allowDrop;
    }
    /// <summary>
    /// Passes the edit, cast to SyntaxEdit, to the edit info's FixupReferences.
    /// </summary>
    internal static void FixupEditInfoReferences(object editInfo, object edit)
    {
      ((Ixvivia.Controls.TextEditor.Editor.XmlSyntaxEditInfo)editInfo).FixupReferences((SyntaxEdit)edit);
    }
    internal static void SetControlVisible2(object control, bool visible)
    {
      ((System.Windows.Forms.Control)control).Visible = visible;
    }
    internal static void SetControlLocation(object control, System.Drawing.Point location)
    {
      ((System.Windows.Forms.Control)control).Location = location;
    }
    /// <summary>
    /// Left and Top are in the parent's client coordinates.
    /// </summary>
    internal static int GetControlLeft(object control)
    {
      return ((System.Windows.Forms.Control)control).Left;
    }
    internal static void SetControlLeft(object control, int left)
    {
      ((System.Windows.Forms.Control)control).Left = left;
    }
    internal static int GetControlTop(object control)
    {
      return ((System.Windows.Forms.Control)control).Top;
    }
    internal static void SetControlTop(object control, int top)
    {
      ((System.Windows.Forms.Control)control).Top = top;
    }
    /// <summary>
    /// Sets location and size in one assignment instead of separate Left, Top, Width and Height
    /// writes.
    /// </summary>
    internal static void SetControlBounds(object control, System.Drawing.Rectangle bounds)
    {
      ((System.Windows.Forms.Control)control).Bounds = bounds;
    }
    /// <summary>
    /// Passing null as parent detaches the control from its current parent.
    /// </summary>
    internal static void SetControlParent(object control, object parent)
    {
      ((System.Windows.Forms.Control)control).Parent = (System.Windows.Forms.Control)parent;
    }
    internal static void AddClickHandler(object control, object handler)
    {
      ((System.Windows.Forms.Control)control).Click += (System.EventHandler)handler;
    }
    /// <summary>
    /// Only removes a handler equal to one added earlier, normally the same delegate passed to
    /// AddClickHandler; otherwise the event is left unchanged.
    /// </summary>
    internal static void RemoveClickHandler(object control, object handler)
    {
      ((System.Windows.Forms.Control)control).Click -= (System.EventHandler)handler;
    }
  }
}
