/*
 * Static helpers that accept plain objects, cast each to the concrete Windows Forms or lexer type
 * it expects, and then read or write one property or call one member on it. The helpers keep no
 * state and need no particular call order. Passing an argument of the wrong type surfaces as an
 * InvalidCastException from the cast.
 */
using System.Drawing;
using System.Windows.Forms;
using Ixvivia.Controls.TextEditor.Syntax;

namespace Ixvivia.Controls.TextEditor.Design.Dialogs
{
	public partial class DlgSyntaxBuilder : System.Windows.Forms.Form
	{
		#region styles

		/// <summary>
		/// Categories of tree node the dialog tells apart: none, the styles and states groups and
		/// their single entries, syntax blocks, general settings and reserved-word sets.
		/// </summary>
		internal enum NodeKind { nkNone, nkStyles, nkStyle, nkStates, nkState, nkSyntaxBlock,nkGeneral,nkreswordSet }; 
		#endregion

		/// <summary>
		/// The description is cast rather than converted, so it must already be a string or null.
		/// </summary>
		internal static void SetStateDesc(object state, object desc)
		{
			((ILexState)state).Desc = (string)desc;
		}

		internal static void SetStyleDesc(object style, object desc)
		{
			((ILexStyle)style).Desc = (string)desc;
		}

		internal static void SetStyleBackColor(object style, Color value)
		{
			((ILexStyle)style).BackColor = value;
		}

		internal static void SetStylePlainText(object style, bool value)
		{
			((ILexStyle)style).PlainText = value;
		}

		internal static int GetSelectedIndex(object listControl)
		{
			// Yields -1 when no item is selected.
			return ((ListControl)listControl).SelectedIndex;
		}

		internal static void SetBlockStyle(object block, object style)
		{
			((ILexSyntaxBlock)block).Style = (ILexStyle)style;
		}

		internal static void SetBlockLeaveState(object block, object state)
		{
			((ILexSyntaxBlock)block).LeaveState = (ILexState)state;
		}

		internal static MouseButtons GetMouseButton(object args)
		{
			return ((MouseEventArgs)args).Button;
		}

		internal static int GetMouseX(object args)
		{
			// X and Y are in client coordinates of the control that raised the event, which is the
			// coordinate space HitTestNode expects.
			return ((MouseEventArgs)args).X;
		}

		internal static int GetMouseY(object args)
		{
			return ((MouseEventArgs)args).Y;
		}

		internal static object HitTestNode(object treeView, int x, int y)
		{
			// GetNodeAt returns null when no node lies under the point, so callers must handle a
			// null result.
			return ((TreeView)treeView).GetNodeAt(x, y);
		}

		internal static void ClearMenuItems(object items)
		{
			((Menu.MenuItemCollection)items).Clear();
		}

		internal static int AddMenuItem(object items, object item)
		{
			// Returns the zero-based index at which the item was placed in the collection.
			return ((Menu.MenuItemCollection)items).Add((MenuItem)item);
		}

		internal static void SetMenuItemEnabled(object item, bool enabled)
		{
			((MenuItem)item).Enabled = enabled;
		}

		/// <summary>
		/// The position is taken relative to the given control, not to the screen.
		/// </summary>
		internal static void ShowContextMenu(object menu, object control, Point position)
		{
			((ContextMenu)menu).Show((Control)control, position);
		}

		internal static void SetReswordStyle(object reswordSet, object style)
		{
			((ILexReswordSet)reswordSet).ReswordStyle = (ILexStyle)style;
		}

		internal static void SetSchemeAuthor(object scheme, object value)
		{
			((LexScheme)scheme).Author = (string)value;
		}

		internal static void SetSchemeName(object scheme, object value)
		{
			((LexScheme)scheme).Name = (string)value;
		}

		internal static void SetSchemeDesc(object scheme, object value)
		{
			((LexScheme)scheme).Desc = (string)value;
		}

		internal static void SetSchemeCopyright(object scheme, object value)
		{
			((LexScheme)scheme).Copyright = (string)value;
		}

		internal static void SetSchemeFileType(object scheme, object value)
		{
			((LexScheme)scheme).FileType = (string)value;
		}

		internal static void SetSchemeFileExtension(object scheme, object value)
		{
			((LexScheme)scheme).FileExtension = (string)value;
		}

		internal static object GetEditNode(object args)
		{
			// The node whose label is being edited, returned as object for the caller to cast
			// back.
			return ((NodeLabelEditEventArgs)args).Node;
		}

		/// <summary>
		/// Setting this to true discards the typed text and keeps the node's previous label.
		/// </summary>
		internal static void SetEditCancel(object args, bool cancel)
		{
			((NodeLabelEditEventArgs)args).CancelEdit = cancel;
		}

		internal static object GetEditLabel(object args)
		{
			// Label is null when the user cancels the edit, so callers should check for null
			// before casting it to a string.
			return ((NodeLabelEditEventArgs)args).Label;
		}

		internal static object GetEventNode(object args)
		{
			return ((TreeViewEventArgs)args).Node;
		}

		/// <summary>
		/// On a form shown modally, assigning any value other than None closes the form.
		/// </summary>
		internal static void SetDialogResult(object form, DialogResult result)
		{
			((Form)form).DialogResult = result;
		}

		internal static DialogResult GetDialogResult(object form)
		{
			return ((Form)form).DialogResult;
		}

		internal static object GetMenuItemText(object item)
		{
			return ((MenuItem)item).Text;
		}

		internal static object GetLexerScheme(object lexer)
		{
			return ((Lexer)lexer).Scheme;
		}

		internal static void SetLexerScheme(object lexer, object scheme)
		{
			((Lexer)lexer).Scheme = (LexScheme)scheme;
		}
	}
}
