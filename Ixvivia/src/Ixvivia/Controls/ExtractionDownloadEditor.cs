/*
 * Edits a download directory and the name of a rule whose value is used as the sub-directory. Both
 * values live only in the text of the controls: the properties read and write that text directly,
 * and any text change, whether typed or set in code, raises ValueChanged. The ExtractionRules
 * setter fills the sub-directory choices from the rule names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 下载选项编辑控件：保存目录，及以哪个提取规则的值作子目录名。
    /// </summary>
    public class ExtractionDownloadEditor : UserControl
    {
        private readonly TextBox txtDownloadDirectory = new TextBox { Location = new Point(150, 8), Width = 400 };
        private readonly Button btnBrowse = new Button { Text = "...", Location = new Point(555, 7), Size = new Size(25, 21) };
        private readonly ComboBox cbSubDirectoryRule = new ComboBox { Location = new Point(150, 38), Width = 200 };
        /// <summary>
        /// Kept only so the getter can hand it back; the combo's items are the rule names, not the
        /// rules.
        /// </summary>
        private List<ExtractionRule> extractionRules;

        /// <summary>
        /// 目录或子目录规则改变。
        /// </summary>
        public event EventHandler ValueChanged;

        public ExtractionDownloadEditor()
        {
            Controls.Add(new Label { Text = "Download directory:", Location = new Point(3, 11), AutoSize = true });
            Controls.Add(new Label { Text = "Sub-directory from rule:", Location = new Point(3, 41), AutoSize = true });
            Controls.AddRange(new Control[] { txtDownloadDirectory, btnBrowse, cbSubDirectoryRule });
            txtDownloadDirectory.TextChanged += (s, e) => OnValueChanged();
            cbSubDirectoryRule.TextChanged += (s, e) => OnValueChanged();
            btnBrowse.Click += btnBrowse_Click;
        }

        /// <summary>
        /// 任务的提取规则，其名称供选作子目录名。
        /// </summary>
        public List<ExtractionRule> ExtractionRules
        {
            get { return extractionRules; }
            set
            {
                extractionRules = value;
                // Clearing the items can reset the combo's text, so the typed or bound rule name
                // is saved and restored, even when no rule in the new list has that name.
                var text = cbSubDirectoryRule.Text;
                cbSubDirectoryRule.Items.Clear();
                // A null list leaves the choices empty.
                if (value != null)
                    value.ForEach(rule => cbSubDirectoryRule.Items.Add(rule.Name));
                cbSubDirectoryRule.Text = text;
            }
        }

        public string DownloadDirectory { get { return txtDownloadDirectory.Text; } set { txtDownloadDirectory.Text = value; } }

        public string SubDirectoryRule { get { return cbSubDirectoryRule.Text; } set { cbSubDirectoryRule.Text = value; } }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The browser opens at the current directory; on OK the new path is written through
            // DownloadDirectory, which raises ValueChanged.
            using (var dialog = new FolderBrowserDialog { SelectedPath = DownloadDirectory })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    DownloadDirectory = dialog.SelectedPath;
            }
        }

        protected virtual void OnValueChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
