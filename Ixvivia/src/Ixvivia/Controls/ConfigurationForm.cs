/*
 * Builds a settings editor from the public instance fields of Config by reflection. BindDataSource
 * keeps the Config, rebuilds the General tab with one label and one editor per field, and maps
 * each field to its editor. The OK click walks that map and writes every editor's value back into
 * the same Config object, and when the form is shown modally the OK button's DialogResult then
 * closes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 客户端设置对话框：Config 的每个公共字段（ConfigManager 保存的就是这些字段）一个编辑框，
    /// 整数用 NumericUpDown，其余用文本框；确定时写回绑定的 Config，由调用者保存。
    /// </summary>
    public partial class ConfigurationForm
    {
        private TabControl tabControl;
        private TabPage tabPageGeneral;
        private Button btnOK;
        private Button btnCancel;
        private Config config;
        /// <summary>
        /// Keyed by field so that the OK handler knows which field each editor's value belongs to.
        /// </summary>
        private readonly Dictionary<FieldInfo, Control> fieldEditors = new Dictionary<FieldInfo, Control>();

        public ConfigurationForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            tabControl = new TabControl { Name = "tabControl", Location = new Point(8, 8), Size = new Size(464, 280) };
            tabPageGeneral = new TabPage { Name = "tabPageGeneral", Text = "General", AutoScroll = true, UseVisualStyleBackColor = true };
            tabControl.TabPages.Add(tabPageGeneral);
            btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(316, 296) };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(397, 296) };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { tabControl, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(480, 328);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "ConfigurationForm";
            Text = "Configuration";
        }

        public void BindDataSource(Config dataSource)
        {
            config = dataSource;
            // Cleared first so that binding again does not stack a second set of editors.
            tabPageGeneral.Controls.Clear();
            fieldEditors.Clear();
            int y = 8;
            foreach (FieldInfo field in typeof(Config).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                TaskEditorLayout.PlaceLabel(tabPageGeneral, field.Name, 8, y);
                Control editor = field.FieldType == typeof(int)
                    ? new NumericUpDown { Name = "num" + field.Name, Maximum = int.MaxValue, Value = (int)field.GetValue(config) }
                    : (Control)new TextBox { Name = "txt" + field.Name, Text = Convert.ToString(field.GetValue(config)) };
                fieldEditors.Add(field, TaskEditorLayout.Place(tabPageGeneral, editor, 200, y, 240));
                // Rows are 28 pixels apart, so fields sit at y 8, 36, 64 and so on.
                y += 28;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<FieldInfo, Control> pair in fieldEditors)
            {
                NumericUpDown number = pair.Value as NumericUpDown;
                // Convert.ChangeType turns the text into the field's type, so a field that is not
                // an int must be convertible from its string form.
                pair.Key.SetValue(config, number != null ? (object)(int)number.Value : Convert.ChangeType(pair.Value.Text, pair.Key.FieldType));
            }
        }
    }
}
