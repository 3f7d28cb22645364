/*
 * Wraps typed Windows Forms, regular expression, resource and validation calls in static methods
 * whose parameters are mostly plain objects, so callers can invoke them without naming the
 * concrete types. Each method casts any object arguments to the type it needs and then does a
 * single member read, assignment, event subscription or call, returning that result unchanged. No
 * state is kept between calls. Any ordering comes from the wrapped APIs, such as pairing
 * BeginInitialize with EndInitialize and each layout suspension with a resume. A wrong argument
 * type fails at the cast with InvalidCastException, and a null target whose member is then used
 * throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ixvivia.Entities;
using Dranetra.Common;
using Dranetra.Common.Collections;
using Dranetra.Common.Converters;
using Dranetra.Common.Interfaces;


namespace Ixvivia.Controls
{
	public partial class StartingUrlEditor : EditorControlBase, IBindDataSource<UrlListInfo>
	{
		/// <summary>
		/// Returns whatever ValidateService.Validate reports for this item and error provider. Null
		/// arguments are passed on as they are, since casting null to a class type succeeds.
		/// </summary>
		internal static bool RunValidation(object item, object errorProvider)
		{
			return ValidateService.Validate((ValidateItem)item, (ErrorProvider)errorProvider);
		}

		internal static object GetItemEnumerator(object items)
		{
			// The enumerator comes back typed as object, so the caller must cast it to IEnumerator
			// before walking the list items.
			return ((ListBox.ObjectCollection)items).GetEnumerator();
		}

		internal static object MatchPattern(object input, object pattern)
		{
			// Regex.Match returns a Match object even when nothing matches, with Success set to
			// false, so callers should check Success before trusting any group values.
			return Regex.Match((string)input, (string)pattern);
		}

		internal static object GetGroups(object match)
		{
			return ((Match)match).Groups;
		}

		internal static object GetGroupByName(object groups, object name)
		{
			// A name that is not a group in the pattern does not throw; it yields a group whose
			// Success is false.
			return ((GroupCollection)groups)[(string)name];
		}

		internal static object GetCaptureValue(object capture)
		{
			// Works for both Group and Match objects, because both derive from Capture.
			return ((Capture)capture).Value;
		}

		internal static void AppendToTextBox(object textBox, object text)
		{
			((TextBoxBase)textBox).AppendText((string)text);
		}

		/// <summary>
		/// Turns a runtime type handle, such as one produced by typeof, back into its Type object.
		/// </summary>
		internal static Type TypeFromHandle(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// Must be balanced by EndInitialize on the same component once its properties are set, so
		/// the component can apply them together.
		/// </summary>
		internal static void BeginInitialize(object component)
		{
			((ISupportInitialize)component).BeginInit();
		}

		/// <summary>
		/// Has the same effect as SuspendLayoutPass. Suspension nests, so layout resumes only after
		/// the same number of resume calls.
		/// </summary>
		internal static void SuspendCurrentLayout(object control)
		{
			((Control)control).SuspendLayout();
		}

		internal static void SuspendLayoutPass(object control)
		{
			((Control)control).SuspendLayout();
		}

		internal static void SetAutoSize(object control, bool value)
		{
			((Control)control).AutoSize = value;
		}

		internal static void SetLocation(object control, Point value)
		{
			((Control)control).Location = value;
		}

		internal static void SetControlName(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		internal static void SetControlSize(object control, Size value)
		{
			((Control)control).Size = value;
		}

		internal static void SetTabIndex(object control, int value)
		{
			((Control)control).TabIndex = value;
		}

		/// <summary>
		/// Each call adds another subscription, so passing the same delegate twice makes the
		/// handler run twice per click.
		/// </summary>
		internal static void AddClickHandler(object control, object handler)
		{
			((Control)control).Click += (EventHandler)handler;
		}

		internal static void SetAnchor(object control, AnchorStyles value)
		{
			((Control)control).Anchor = value;
		}

		internal static void SetMargin(object control, Padding value)
		{
			((Control)control).Margin = value;
		}

		internal static void SetButtonVisualStyle(object button, bool value)
		{
			((ButtonBase)button).UseVisualStyleBackColor = value;
		}

		/// <summary>
		/// With false, the selection stays highlighted after focus leaves the box.
		/// </summary>
		internal static void SetHideSelection(object textBox, bool value)
		{
			((TextBoxBase)textBox).HideSelection = value;
		}

		/// <summary>
		/// Limits typed or pasted input only; text assigned from code can still be longer than this
		/// value.
		/// </summary>
		internal static void SetMaxLength(object textBox, int value)
		{
			((TextBoxBase)textBox).MaxLength = value;
		}

		internal static void SetMultiline(object textBox, bool value)
		{
			((TextBoxBase)textBox).Multiline = value;
		}

		/// <summary>
		/// Scroll bars appear only when the box is multiline, and a horizontal bar appears only
		/// when word wrap is off.
		/// </summary>
		internal static void SetScrollBars(object textBox, ScrollBars value)
		{
			((TextBox)textBox).ScrollBars = value;
		}

		internal static object GetResourceText(object resources, object name)
		{
			// ResourceManager returns null when no string with this name exists for the current UI
			// culture or its fallbacks.
			return ((ResourceManager)resources).GetString((string)name);
		}

		internal static void AddKeyDownHandler(object control, object handler)
		{
			((Control)control).KeyDown += (KeyEventHandler)handler;
		}

		internal static void SetAutoCompleteMode(object textBox, AutoCompleteMode value)
		{
			((TextBox)textBox).AutoCompleteMode = value;
		}

		internal static void SetAutoCompleteSource(object textBox, AutoCompleteSource value)
		{
			((TextBox)textBox).AutoCompleteSource = value;
		}

		internal static void SetFormattingEnabled(object listControl, bool value)
		{
			((ListControl)listControl).FormattingEnabled = value;
		}

		internal static void AddDropDownHandler(object comboBox, object handler)
		{
			((ComboBox)comboBox).DropDown += (EventHandler)handler;
		}

		internal static void SetTabAppearance(object tabControl, TabAppearance value)
		{
			((TabControl)tabControl).Appearance = value;
		}

		internal static object GetChildControls(object control)
		{
			// Returns the live collection, so adding to it through AddChildControl changes the
			// control's children directly.
			return ((Control)control).Controls;
		}

		internal static void AddChildControl(object controls, object control)
		{
			((Control.ControlCollection)controls).Add((Control)control);
		}

		internal static void SetDock(object control, DockStyle value)
		{
			((Control)control).Dock = value;
		}

		internal static void SetHotTrack(object tabControl, bool value)
		{
			((TabControl)tabControl).HotTrack = value;
		}

		internal static void SetTabItemSize(object tabControl, Size value)
		{
			((TabControl)tabControl).ItemSize = value;
		}

		internal static void SetTabPageLocation(object tabPage, Point value)
		{
			((TabPage)tabPage).Location = value;
		}

		internal static void SetPadding(object control, Padding value)
		{
			((Control)control).Padding = value;
		}

		internal static void SetTabPageIndex(object tabPage, int value)
		{
			((TabPage)tabPage).TabIndex = value;
		}

		internal static void SetTabPageVisualStyle(object tabPage, bool value)
		{
			((TabPage)tabPage).UseVisualStyleBackColor = value;
		}

		internal static object GetResourceObject(object resources, object name)
		{
			// Like GetResourceText, this yields null for an unknown name. The result still needs a
			// cast, for example to Image before SetBackgroundImage.
			return ((ResourceManager)resources).GetObject((string)name);
		}

		internal static void SetBackgroundImage(object control, object image)
		{
			((Control)control).BackgroundImage = (Image)image;
		}

		internal static void SetBackgroundImageLayout(object control, ImageLayout value)
		{
			((Control)control).BackgroundImageLayout = value;
		}

		internal static void SetFlatStyle(object button, FlatStyle value)
		{
			((ButtonBase)button).FlatStyle = value;
		}

		internal static void AddCheckedChangedHandler(object checkBox, object handler)
		{
			((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
		}

		internal static Color GetRedColor()
		{
			return Color.Red;
		}

		internal static void SetForeColor(object control, Color value)
		{
			((Control)control).ForeColor = value;
		}

		internal static void SetGroupTabStop(object groupBox, bool value)
		{
			((GroupBox)groupBox).TabStop = value;
		}

		internal static void SetFlowDirection(object panel, FlowDirection value)
		{
			((FlowLayoutPanel)panel).FlowDirection = value;
		}

		internal static void SetDropDownStyle(object comboBox, ComboBoxStyle value)
		{
			((ComboBox)comboBox).DropDownStyle = value;
		}

		internal static void AddSelectedIndexChangedHandler(object comboBox, object handler)
		{
			((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
		}

		/// <summary>
		/// In the owner-draw modes the list no longer paints its own items; a DrawItem handler must
		/// paint them.
		/// </summary>
		internal static void SetDrawMode(object listBox, DrawMode value)
		{
			((ListBox)listBox).DrawMode = value;
		}

		internal static void SetHorizontalScrollbar(object listBox, bool value)
		{
			((ListBox)listBox).HorizontalScrollbar = value;
		}

		internal static void SetItemHeight(object listBox, int value)
		{
			((ListBox)listBox).ItemHeight = value;
		}

		internal static void SetSelectionMode(object listBox, SelectionMode value)
		{
			((ListBox)listBox).SelectionMode = value;
		}

		/// <summary>
		/// Like the three wrappers after it, this only subscribes to a ListBoxEditor event and
		/// offers no way to unsubscribe.
		/// </summary>
		internal static void AddDeletePressHandler(object editor, object handler)
		{
			((ListBoxEditor)editor).DeletePress += (EventHandler)handler;
		}

		internal static void AddSelectedItemChangedHandler(object editor, object handler)
		{
			((ListBoxEditor)editor).SelectedItemChanged += (EventHandler)handler;
		}

		internal static void AddItemCountChangedHandler(object editor, object handler)
		{
			((ListBoxEditor)editor).ItemCountChanged += (EventHandler)handler;
		}

		internal static void AddDataSourceListChangedHandler(object editor, object handler)
		{
			((ListBoxEditor)editor).DataSourceListChanged += (ListChangedEventHandler)handler;
		}

		internal static void SetColumnCount(object panel, int value)
		{
			((TableLayoutPanel)panel).ColumnCount = value;
		}

		internal static object GetColumnStyles(object panel)
		{
			return ((TableLayoutPanel)panel).ColumnStyles;
		}

		internal static int AddColumnStyle(object styles, object style)
		{
			// Returns the zero-based index at which the style was appended, which is also the
			// number of the column it describes.
			return ((TableLayoutColumnStyleCollection)styles).Add((ColumnStyle)style);
		}

		internal static object GetPanelControls(object panel)
		{
			return ((TableLayoutPanel)panel).Controls;
		}

		/// <summary>
		/// Column comes before row, so a control added with column 1 and row 0 lands in the second
		/// column of the first row.
		/// </summary>
		internal static void AddControlAt(object controls, object control, int column, int row)
		{
			((TableLayoutControlCollection)controls).Add((Control)control, column, row);
		}

		internal static void SetRowCount(object panel, int value)
		{
			((TableLayoutPanel)panel).RowCount = value;
		}

		internal static object GetRowStyles(object panel)
		{
			return ((TableLayoutPanel)panel).RowStyles;
		}

		internal static int AddRowStyle(object styles, object style)
		{
			// Returns the zero-based index of the appended style, which is also the number of the
			// row it describes.
			return ((TableLayoutRowStyleCollection)styles).Add((RowStyle)style);
		}

		internal static void SetWordWrap(object textBox, bool value)
		{
			((TextBoxBase)textBox).WordWrap = value;
		}

		internal static void AddTextChangedHandler(object control, object handler)
		{
			((Control)control).TextChanged += (EventHandler)handler;
		}

		/// <summary>
		/// The object must itself be a ToolStripItem array; an object array that merely holds items
		/// fails the cast.
		/// </summary>
		internal static void AddToolStripItems(object items, object range)
		{
			((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
		}

		/// <summary>
		/// The handler receives CancelEventArgs, and setting Cancel keeps the drop-down from
		/// opening.
		/// </summary>
		internal static void AddOpeningHandler(object dropDown, object handler)
		{
			((ToolStripDropDown)dropDown).Opening += (CancelEventHandler)handler;
		}

		internal static void SetToolStripItemName(object item, object name)
		{
			((ToolStripItem)item).Name = (string)name;
		}

		/// <summary>
		/// Only changes the text shown beside the menu item; it does not register a shortcut key.
		/// </summary>
		internal static void SetShortcutDisplayText(object menuItem, object text)
		{
			((ToolStripMenuItem)menuItem).ShortcutKeyDisplayString = (string)text;
		}

		internal static void SetToolStripItemSize(object item, Size value)
		{
			((ToolStripItem)item).Size = value;
		}

		internal static void AddToolStripItemClickHandler(object item, object handler)
		{
			((ToolStripItem)item).Click += (EventHandler)handler;
		}

		internal static void AddItemClickedHandler(object toolStrip, object handler)
		{
			((ToolStrip)toolStrip).ItemClicked += (ToolStripItemClickedEventHandler)handler;
		}

		/// <summary>
		/// These are the dimensions the layout was designed at; the container compares them with
		/// the current ones to scale its children.
		/// </summary>
		internal static void SetAutoScaleDimensions(object container, SizeF value)
		{
			((ContainerControl)container).AutoScaleDimensions = value;
		}

		internal static object GetHostedControls(object control)
		{
			// Behaves exactly like GetChildControls and returns the same live collection.
			return ((Control)control).Controls;
		}

		/// <summary>
		/// Has the same effect as SetControlName.
		/// </summary>
		internal static void SetComponentName(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		internal static void SetComponentSize(object control, Size value)
		{
			((Control)control).Size = value;
		}

		internal static void AddLoadHandler(object userControl, object handler)
		{
			((UserControl)userControl).Load += (EventHandler)handler;
		}

		internal static void EndInitialize(object component)
		{
			((ISupportInitialize)component).EndInit();
		}

		/// <summary>
		/// With performLayout true, a pending layout runs as soon as the suspend count reaches
		/// zero. With false, nothing is laid out until ApplyLayout or a later layout event.
		/// </summary>
		internal static void ResumeControlLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}

		internal static void ApplyLayout(object control)
		{
			((Control)control).PerformLayout();
		}

		internal static void ResumeLayoutPass(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}

		internal static void SetSelectedTab(object tabControl, object tabPage)
		{
			((TabControl)tabControl).SelectedTab = (TabPage)tabPage;
		}

		internal static bool IsValidUrl(object url)
		{
			// Returns UrlMgr.IsValid's verdict on the string as given; nothing here trims or
			// otherwise normalises it first.
			return UrlMgr.IsValid((string)url);
		}

		internal static int IndexOfSubstring(object text, object value)
		{
			// Uses the culture-sensitive IndexOf overload and returns -1 when the value is absent;
			// searching "abc" for "c" gives 2. A null text throws at the call.
			return ((string)text).IndexOf((string)value);
		}
	}
}
