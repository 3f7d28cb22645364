/*
 * Edits how a value is found: a mode picked from the ExtractionMode values, plus either an XPath
 * or a begin and end mark. The XPath box and the two mark boxes share one row, and ShowModeFields
 * shows only the set the current mode uses. FillModes rebuilds the mode list, drops BetweenMarks
 * for visual extraction, and keeps the current mode when it is still offered. Every mode or text
 * change raises ValueChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 提取方式编辑控件：方式，及XPath或前后标记。
    /// </summary>
    public class ExtractionModeEditor : UserControl
    {
        /// <summary>
        /// DropDownList forbids free text, so the selection is either one of the listed modes or
        /// nothing.
        /// </summary>
        private readonly ComboBox cbExtractionMode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(80, 3), Width = 160 };
        private readonly TextBox txtXPath = new TextBox { Location = new Point(80, 30), Width = 740, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
        private readonly TextBox txtBeginMark = new TextBox { Location = new Point(80, 30), Width = 360 };
        private readonly TextBox txtEndMark = new TextBox { Location = new Point(460, 30), Width = 360 };
        private bool forVisualExtraction;

        /// <summary>
        /// 方式或其内容改变。
        /// </summary>
        public event EventHandler ValueChanged;

        public ExtractionModeEditor()
        {
            Controls.Add(new Label { Text = "Mode:", Location = new Point(3, 6), AutoSize = true });
            Controls.Add(new Label { Text = "XPath / Marks:", Location = new Point(3, 33), AutoSize = true });
            Controls.AddRange(new Control[] { cbExtractionMode, txtXPath, txtBeginMark, txtEndMark });
            // The list is filled before the handlers below are attached, so building it raises no
            // ValueChanged.
            FillModes();
            cbExtractionMode.SelectedIndexChanged += (s, e) => { ShowModeFields(); OnValueChanged(); };
            txtXPath.TextChanged += (s, e) => OnValueChanged();
            txtBeginMark.TextChanged += (s, e) => OnValueChanged();
            txtEndMark.TextChanged += (s, e) => OnValueChanged();
        }

        /// <summary>
        /// 用于可视化提取：元素由XPath选取，只提供XPath方式。
        /// </summary>
        public bool ForVisualExtraction
        {
            get { return forVisualExtraction; }
            set { forVisualExtraction = value; FillModes(); }
        }

        public ExtractionMode ExtractionMode
        {
            // Falls back to XPathText when nothing is selected, for example on the first FillModes
            // call in the constructor.
            get { return cbExtractionMode.SelectedItem is ExtractionMode mode ? mode : ExtractionMode.XPathText; }
            set { cbExtractionMode.SelectedItem = value; }
        }

        public string XPath { get { return txtXPath.Text; } set { txtXPath.Text = value; } }
        public string BeginMark { get { return txtBeginMark.Text; } set { txtBeginMark.Text = value; } }
        public string EndMark { get { return txtEndMark.Text; } set { txtEndMark.Text = value; } }

        private void FillModes()
        {
            // Read before Items.Clear, which drops the selection.
            var mode = ExtractionMode;
            cbExtractionMode.Items.Clear();
            foreach (ExtractionMode item in Enum.GetValues(typeof(ExtractionMode)))
            {
                if (!forVisualExtraction || item != ExtractionMode.BetweenMarks)
                    cbExtractionMode.Items.Add(item);
            }
            cbExtractionMode.SelectedItem = mode;
            // If the previous mode is no longer offered, for example BetweenMarks after
            // ForVisualExtraction is set, the first listed mode is selected instead.
            if (cbExtractionMode.SelectedIndex < 0)
                cbExtractionMode.SelectedIndex = 0;
            ShowModeFields();
        }

        private void ShowModeFields()
        {
            // Only BetweenMarks uses the marks; every other mode shows the XPath box.
            var marks = ExtractionMode == ExtractionMode.BetweenMarks;
            txtXPath.Visible = !marks;
            txtBeginMark.Visible = txtEndMark.Visible = marks;
        }

        protected virtual void OnValueChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
