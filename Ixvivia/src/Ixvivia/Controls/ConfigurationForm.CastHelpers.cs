/*
 * Wraps single Windows Forms operations, such as setting a property, adding a child, subscribing
 * an event, or pausing and resuming layout, in static helpers that take their targets as object
 * and cast them to the needed control type. Each helper is marked NoInlining, so the JIT keeps it
 * as a real call instead of folding it into its caller. A target or value of the wrong type makes
 * the cast throw InvalidCastException at that call. The usual Windows Forms order applies across
 * the helpers: suspend layout, configure and add controls, end initialization, then resume layout.
 */
namespace Ixvivia.Controls
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Dranetra.Common;

    using Ixvivia.Entities;
    using System.Runtime.CompilerServices;

    public partial class ConfigurationForm : DialogBase, IBindDataSource<Config>
    {
        /// <summary>
        /// SuspendLayout raises the control's layout-suspend count, and layout stays paused until a
        /// matching ResumeLayout, so each call here needs a partner call to ResumeControlLayout or
        /// ResumeLayoutDeferred.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Anchor sets which parent edges the control keeps a fixed distance from when the parent
        /// is resized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        /// <summary>
        /// Returns the live ControlCollection typed as object, which AddControlTo expects as its
        /// first argument; GetChildControls returns the same collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// The first argument must be a Control.ControlCollection, such as the result of
        /// GetControls; adding makes the collection's owner the child's parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void AddControlTo(object collection, object control)
        {
            ((Control.ControlCollection)collection).Add((Control)control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetLocation(object control, Point value)
        {
            ((Control)control).Location = value;
        }

        /// <summary>
        /// A value that is not a string fails the cast; SetControlIdentifier performs the same
        /// assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetControlName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        /// <summary>
        /// Casts to TabControl, so unlike the Control-typed helpers it rejects any other kind of
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetSelectedTabIndex(object tabControl, int value)
        {
            ((TabControl)tabControl).SelectedIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetSize(object control, Size value)
        {
            ((Control)control).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }

        /// <summary>
        /// Makes the same assignment as SetLocation but accepts only a TabPage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetTabPageLocation(object tabPage, Point value)
        {
            ((TabPage)tabPage).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetTabPageIndex(object tabPage, int value)
        {
            ((TabPage)tabPage).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetTabPageVisualStyle(object tabPage, bool value)
        {
            ((TabPage)tabPage).UseVisualStyleBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetGroupBoxTabStop(object groupBox, bool value)
        {
            ((GroupBox)groupBox).TabStop = value;
        }

        /// <summary>
        /// GetString looks the name up for the current UI culture and returns null when no resource
        /// has that name; the result comes back as object, so callers cast it to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  object GetResourceString(object resourceManager, object name)
        {
            return ((System.Resources.ResourceManager)resourceManager).GetString((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// Besides Checked and Unchecked, CheckState also allows Indeterminate; changing it also
        /// updates Checked and raises CheckedChanged, so a handler added beforehand runs during
        /// this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetCheckState(object checkBox, CheckState value)
        {
            ((CheckBox)checkBox).CheckState = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetMargin(object control, Padding value)
        {
            ((Control)control).Margin = value;
        }

        /// <summary>
        /// The handler must be an EventHandler delegate; a delegate of any other type fails the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void AddCheckedChangedHandler(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void AddEnabledChangedHandler(object control, object handler)
        {
            ((Control)control).EnabledChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetLinkLabelTabStop(object linkLabel, bool value)
        {
            ((LinkLabel)linkLabel).TabStop = value;
        }

        /// <summary>
        /// LinkClicked takes LinkLabelLinkClickedEventHandler, so a plain EventHandler passed here
        /// fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void AddLinkClickedHandler(object linkLabel, object handler)
        {
            ((LinkLabel)linkLabel).LinkClicked += (LinkLabelLinkClickedEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void AddValueChangedHandler(object numericUpDown, object handler)
        {
            ((NumericUpDown)numericUpDown).ValueChanged += (EventHandler)handler;
        }

        /// <summary>
        /// NumericUpDown rejects a Value outside Minimum to Maximum, so set both bounds before
        /// SetValue; with the default bounds 0 and 100, SetValue(500) throws unless SetMaximum
        /// raised the top first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetMinimum(object numericUpDown, decimal value)
        {
            ((NumericUpDown)numericUpDown).Minimum = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetMaximum(object numericUpDown, decimal value)
        {
            ((NumericUpDown)numericUpDown).Maximum = value;
        }

        /// <summary>
        /// Changing Value raises ValueChanged, so a handler added earlier through
        /// AddValueChangedHandler runs inside this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetValue(object numericUpDown, decimal value)
        {
            ((NumericUpDown)numericUpDown).Value = value;
        }

        /// <summary>
        /// With the default AutoCheck, checking a radio button unchecks its sibling radio buttons
        /// in the same parent container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetChecked(object radioButton, bool value)
        {
            ((RadioButton)radioButton).Checked = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetRadioButtonTabStop(object radioButton, bool value)
        {
            ((RadioButton)radioButton).TabStop = value;
        }

        /// <summary>
        /// Casts to ButtonBase, so Button, CheckBox and RadioButton are all accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetButtonVisualStyle(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void AddRadioCheckedChangedHandler(object radioButton, object handler)
        {
            ((RadioButton)radioButton).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// The value must be a string or null; what the panel does with the tag is handled inside
        /// RadioFlowPanel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetSelectedRadioTag(object panel, object value)
        {
            ((RadioFlowPanel)panel).SelectedRadioTag = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetBorderStyle(object textBox, BorderStyle value)
        {
            ((TextBoxBase)textBox).BorderStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetMultiline(object textBox, bool value)
        {
            ((TextBoxBase)textBox).Multiline = value;
        }

        /// <summary>
        /// Casts to TextBox rather than TextBoxBase, so a RichTextBox fails here although the
        /// neighbouring text helpers accept it; a horizontal bar shows only on a multiline box with
        /// WordWrap off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetScrollBars(object textBox, ScrollBars value)
        {
            ((TextBox)textBox).ScrollBars = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetWordWrap(object textBox, bool value)
        {
            ((TextBoxBase)textBox).WordWrap = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// EnterPress belongs to SmartTextBox and is subscribed with a plain EventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void AddEnterPressHandler(object textBox, object handler)
        {
            ((SmartTextBox)textBox).EnterPress += (EventHandler)handler;
        }

        /// <summary>
        /// Validating takes a CancelEventHandler; a handler that sets Cancel to true keeps focus on
        /// the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void AddValidatingHandler(object control, object handler)
        {
            ((Control)control).Validating += (CancelEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void AddTextChangedHandler(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        /// <summary>
        /// SystemColors.Info is read on every call, so the result follows the current system
        /// tooltip background colour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  Color GetInfoColor()
        {
            return SystemColors.Info;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetBackColor(object control, Color value)
        {
            ((Control)control).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((Label)label).TextAlign = value;
        }

        /// <summary>
        /// A PasswordChar of '\0' shows text as typed, and any other character masks each typed
        /// character in a single-line box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetPasswordChar(object textBox, char value)
        {
            ((TextBox)textBox).PasswordChar = value;
        }

        /// <summary>
        /// When the form is shown with ShowDialog, clicking a button whose DialogResult is not None
        /// gives the form that result and closes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetDialogResult(object button, DialogResult value)
        {
            ((Button)button).DialogResult = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetAutoScaleBaseSize(object form, Size value)
        {
            ((Form)form).AutoScaleBaseSize = value;
        }

        /// <summary>
        /// Pressing Esc on the form clicks this button; the object must implement IButtonControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetCancelButton(object form, object button)
        {
            ((Form)form).CancelButton = (IButtonControl)button;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, unlike Size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        /// <summary>
        /// Returns the same collection as GetControls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  object GetChildControls(object control)
        {
            return ((Control)control).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void SetControlIdentifier(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// The target must implement ISupportInitialize; EndInit closes the batch opened by
        /// BeginInit on the same component, and settings deferred during that batch are applied
        /// then.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void EndInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// With performLayout true, a layout pass runs once the suspend count returns to zero; with
        /// false, pending layout waits for ApplyControlLayout or another trigger.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// PerformLayout runs a layout pass at once, for example after ResumeControlLayout(control,
        /// false).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void ApplyControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Makes the same call as ResumeControlLayout and follows the same pairing rule with
        /// SuspendControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void ResumeLayoutDeferred(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Makes the same call as ApplyControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void ApplyLayoutChanges(object control)
        {
            ((Control)control).PerformLayout();
        }
    }
}
