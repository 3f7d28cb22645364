/*
 * Behaviour of the extraction-rule editor: a grid holds the rules, and a detail area edits one
 * rule at a time. Selecting a row copies that rule into the detail controls through LoadDetails.
 * Save builds a new rule with ReadDetails, checks it with ValidateDetails, and then either appends
 * it as a new rule or replaces the selected one. Changes to the grid's list refresh the combo
 * choices and are passed on as ListChanged. In batch editing, each detail section stays disabled
 * behind a confirm button until that button is clicked; lockedSections tracks this, and
 * UpdateOptionStates respects it when it recomputes which options are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Dranetra.Common;
using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 提取规则列表编辑控件：表格列出规则，下方编辑选中或新建的规则，保存后写回列表。
    /// </summary>
    public partial class ExtractionRuleEditor
    {
        // 附件URL的正则表达式，按文件扩展名。
        private const string AnyFilePattern = @"\.\w+$";
        /// <summary>
        /// Patterns that the attachment menu appends; each one matches a URL ending in the given
        /// extensions, for example WordPattern matches .doc and .docx, and HtmlPattern matches
        /// .htm, .html and .js.
        /// </summary>
        private const string PdfPattern = @"\.pdf$";
        private const string WordPattern = @"\.docx?$";
        private const string ExcelPattern = @"\.xlsx?$";
        private const string HtmlPattern = @"\.(html?|js)$";

        /// <summary>
        /// 明细是新建的规则，保存时追加到列表。
        /// </summary>
        private bool editingNew;

        /// <summary>
        /// Backing field of EditingInBatches; only that setter changes it, and it rebuilds
        /// lockedSections at the same time.
        /// </summary>
        private bool editingInBatches;

        /// <summary>
        /// 批量编辑时尚未确认编辑的部分。
        /// </summary>
        private readonly HashSet<Control> lockedSections = new HashSet<Control>();

        /// <summary>
        /// 可选的正则表达式。
        /// </summary>
        private List<string> regexList = new List<string>();

        public ExtractionRuleEditor()
        {
            InitializeComponent();
            // Grid columns are created for ExtractionRule once here; BindDataSource later only
            // supplies the rows.
            dataGridEditor.CreateColumns<ExtractionRule>();
        }

        private BindingList<ExtractionRule> Rules
        {
            // Read from the grid on each access, so writes through it, such as ResetItem or the
            // indexer in btnSave_Click, reach the grid's list.
            get { return dataGridEditor.GetBindingList<ExtractionRule>(); }
        }

        public override int SelectedIndex
        {
            // Index of the first selected row, or -1 when no row is selected.
            get { return dataGridEditor.HasSelectedEntity ? dataGridEditor.SelectedRows[0].Index : -1; }
            set
            {
                // Out-of-range values are ignored, for example -1, or 3 on a list of three rows.
                if (value >= 0 && value < dataGridEditor.Rows.Count)
                    SelectRow(value);
            }
        }

        /// <summary>
        /// 批量编辑：各部分盖上确认按钮，点击后才可编辑。
        /// </summary>
        public bool EditingInBatches
        {
            get { return editingInBatches; }
            set
            {
                editingInBatches = value;
                // Rebuilt from scratch: turning batch mode on locks every section, and turning it
                // off unlocks all of them.
                lockedSections.Clear();
                foreach (var pair in GetEditConfirmSections())
                {
                    pair.Key.Visible = value;
                    // A section is disabled exactly while its confirm button is shown.
                    pair.Value.Enabled = !value;
                    if (value)
                    {
                        lockedSections.Add(pair.Value);
                        // Keeps the confirm button drawn above the section it covers.
                        pair.Key.BringToFront();
                    }
                }
                // The download editor's enabled state also depends on the lock, so the option
                // states are recomputed.
                UpdateOptionStates();
            }
        }

        public void BindDataSource(List<ExtractionRule> dataSource)
        {
            dataGridEditor.SetDataSource(dataSource);
            // The offered regexes start as the distinct, non-empty Regex values of the bound
            // rules.
            regexList = dataSource.Select(rule => rule.Regex).Where(regex => !string.IsNullOrEmpty(regex)).Distinct().ToList();
            RefreshRuleLists();
            // When there are rows, the first one is selected; an empty list starts a blank new
            // rule instead.
            if (dataGridEditor.Rows.Count > 0)
                SelectRow(0);
            else
                NewRule();
            UpdateButtons();
        }

        /// <summary>
        /// 可选的层，即导航规则的名称。
        /// </summary>
        public void SetLayers(IEnumerable<string> layers)
        {
            // Saved because clearing the items can reset the text, so a layer that was typed or
            // loaded earlier is kept.
            var text = cbLayer.Text;
            cbLayer.Items.Clear();
            foreach (var layer in layers)
            {
                // Empty names and duplicates are skipped.
                if (!string.IsNullOrEmpty(layer) && !cbLayer.Items.Contains(layer))
                    cbLayer.Items.Add(layer);
            }
            cbLayer.Text = text;
        }

        /// <summary>
        /// 导航规则改名后，改掉用旧名作层的规则。
        /// </summary>
        public void RenameLayer(string oldName, string newName)
        {
            var rules = Rules;
            for (int i = 0; i < rules.Count; i++)
            {
                // Exact, case-sensitive match on the old name.
                if (rules[i].Layer == oldName)
                {
                    rules[i].Layer = newName;
                    // ResetItem raises ListChanged for row i so that the grid shows the new layer.
                    rules.ResetItem(i);
                }
            }
            // The detail box is updated too, so saving the rule that is shown does not bring back
            // the old name.
            if (cbLayer.Text == oldName)
                cbLayer.Text = newName;
        }

        /// <summary>
        /// 追加Json文件中的规则，重名的改名。
        /// </summary>
        public void ImportRules(string filePath)
        {
            foreach (var rule in IOUtility.LoadList<ExtractionRule>(filePath))
            {
                // Rules is re-read on each call, so rules imported earlier in this loop also
                // count: importing A twice when A already exists gives A_2 and then A_3.
                rule.Name = GetUniqueName(rule.Name);
                dataGridEditor.AddEntity(rule);
            }
        }

        /// <summary>
        /// 所有规则存为Json文件。
        /// </summary>
        public void ExportRules(string filePath)
        {
            IOUtility.SaveList(dataGridEditor.GetList<ExtractionRule>(), filePath);
        }

        private static void AddExtractionDownloadEditorValueChangedHandler(ExtractionDownloadEditor editor, EventHandler handler)
        {
            editor.ValueChanged += handler;
        }

        private Dictionary<Button, Control> GetEditConfirmSections()
        {
            // A new map is built on each call; ConfirmEdit looks up the clicked button in it, and
            // EditingInBatches walks all four pairs.
            return new Dictionary<Button, Control>
            {
                { btnEditConfirmBase, panelRuleDetails },
                { btnEditConfirmAdvancedOptions, panelAdvancedOptions },
                { btnEditConfirmDownloadDirectory, extractionDownloadEditor },
                { btnEditConfirmReserveHtmlMarks, panelHtmlMarks },
            };
        }

        /// <summary>
        /// Appends _2, _3 and so on until the name is free: with Title and Title_2 taken, Title
        /// becomes Title_3. The comparison is case-sensitive and covers every rule in the grid.
        /// </summary>
        private string GetUniqueName(string name)
        {
            var names = Rules.Select(rule => rule.Name).ToList();
            if (!names.Contains(name))
                return name;
            var number = 2;
            while (names.Contains(name + "_" + number))
                number++;
            return name + "_" + number;
        }

        private void SelectRow(int index)
        {
            // Clearing first leaves exactly this row selected, which SelectedIndex relies on when
            // it reads SelectedRows[0].
            dataGridEditor.ClearSelection();
            dataGridEditor.Rows[index].Selected = true;
        }

        private void NewRule()
        {
            // With no row selected, SelectedIndex reads -1, and no row stands for the unsaved
            // rule.
            dataGridEditor.ClearSelection();
            // Makes the next Save append the rule rather than replace one.
            editingNew = true;
            LoadDetails(new ExtractionRule());
        }

        private void LoadDetails(ExtractionRule rule)
        {
            // Drops the errors shown for the previously loaded rule.
            errorProviderBase.Clear();
            cbName.Text = rule.Name;
            cbLayer.Text = rule.Layer;
            cbDataColumn.Text = rule.DataColumn;
            chkDataUnique.Checked = rule.DataUnique;
            extractionModeEditor.ExtractionMode = rule.ExtractionMode;
            extractionModeEditor.XPath = rule.XPath;
            extractionModeEditor.BeginMark = rule.BeginMark;
            extractionModeEditor.EndMark = rule.EndMark;
            chkFindingFromTop.Checked = rule.FindingFromTop;
            chkPositionNotMove.Checked = rule.PositionNotMove;
            chkIsRegexSearch.Checked = rule.IsRegexSearch;
            chkIsDownloadUrl.Checked = rule.IsDownloadUrl;
            chkDownloadImages.Checked = rule.DownloadImages;
            chkDownloadAttachments.Checked = rule.DownloadAttachments;
            txtAttachmentUrlPattern.Text = rule.AttachmentUrlPattern;
            chkUseRegex.Checked = rule.UseRegex;
            // The rule's regex is added to the choices first so that it can be selected below.
            if (!string.IsNullOrEmpty(rule.Regex) && !regexList.Contains(rule.Regex))
                regexList.Add(rule.Regex);
            RefreshRegexItems();
            // An empty or null regex gives index -1, since empty strings never enter regexList, so
            // nothing is selected; ReadDetails turns that back into an empty string.
            cbRegex.SelectedIndex = cbRegex.Items.IndexOf(rule.Regex ?? "");
            extractionDownloadEditor.DownloadDirectory = rule.DownloadDirectory;
            extractionDownloadEditor.SubDirectoryRule = rule.DownloadSubDirectoryRule;
            // Unknown marks become items before the checked values are set, so every mark of the
            // rule can be checked.
            foreach (var mark in rule.HtmlMarks)
            {
                if (!htmlMarkSelector.Items.Contains(mark))
                    htmlMarkSelector.Items.Add(mark);
            }
            htmlMarkSelector.CheckedItemValues = rule.HtmlMarks;
            chkHtmlMarkOption.Checked = rule.HtmlMarkOption;
            chkIsAfterIndexOf.Checked = rule.IsAfterIndexOf;
            // The two boxes are set to opposite values; only chkIsAfterIndexOf is read back in
            // ReadDetails.
            chkIsDefaultIndexOf.Checked = !rule.IsAfterIndexOf;
            // Enabled states follow the option boxes that were just loaded.
            UpdateOptionStates();
        }

        private ExtractionRule ReadDetails()
        {
            // A new object is built, so the rule in the list is untouched until Save succeeds.
            // Name, Layer and DataColumn are trimmed; the XPath, marks and patterns are not.
            return new ExtractionRule
            {
                Name = cbName.Text.Trim(),
                Layer = cbLayer.Text.Trim(),
                DataColumn = cbDataColumn.Text.Trim(),
                DataUnique = chkDataUnique.Checked,
                ExtractionMode = extractionModeEditor.ExtractionMode,
                XPath = extractionModeEditor.XPath,
                BeginMark = extractionModeEditor.BeginMark,
                EndMark = extractionModeEditor.EndMark,
                FindingFromTop = chkFindingFromTop.Checked,
                PositionNotMove = chkPositionNotMove.Checked,
                IsRegexSearch = chkIsRegexSearch.Checked,
                IsDownloadUrl = chkIsDownloadUrl.Checked,
                DownloadImages = chkDownloadImages.Checked,
                DownloadAttachments = chkDownloadAttachments.Checked,
                AttachmentUrlPattern = txtAttachmentUrlPattern.Text,
                UseRegex = chkUseRegex.Checked,
                Regex = cbRegex.SelectedItem as string ?? "",
                DownloadDirectory = extractionDownloadEditor.DownloadDirectory,
                DownloadSubDirectoryRule = extractionDownloadEditor.SubDirectoryRule,
                HtmlMarks = htmlMarkSelector.CheckedItemValues,
                HtmlMarkOption = chkHtmlMarkOption.Checked,
                IsAfterIndexOf = chkIsAfterIndexOf.Checked,
            };
        }

        /// <summary>
        /// 名称、层必填，名称不得与其他规则重复；错误显示在控件旁。
        /// </summary>
        private bool ValidateDetails(ExtractionRule rule, int index)
        {
            // Both fields are checked before returning, so every error shows at once.
            errorProviderBase.Clear();
            var valid = true;
            // A name that was blank before trimming counts as empty. Otherwise the name is
            // compared, case-sensitively, with every rule except the one at index, so a new rule
            // (index -1) is compared with all of them: with rules A and B, renaming B to A fails,
            // while re-saving A at index 0 passes.
            if (rule.Name == "")
            {
                errorProviderBase.SetError(cbName, "A name is required.");
                valid = false;
            }
            else if (Rules.Where((other, i) => i != index).Any(other => other.Name == rule.Name))
            {
                errorProviderBase.SetError(cbName, "Another rule has this name.");
                valid = false;
            }
            if (rule.Layer == "")
            {
                errorProviderBase.SetError(cbLayer, "A layer is required.");
                valid = false;
            }
            return valid;
        }

        private void UpdateButtons()
        {
            // Each button's state comes from the grid's matching Can property.
            btnDelete.Enabled = dataGridEditor.CanRemoveItem;
            btnMoveUp.Enabled = dataGridEditor.CanMoveUpItem;
            btnMoveDown.Enabled = dataGridEditor.CanMoveDownItem;
            btnCopy.Enabled = dataGridEditor.CanCopyItems;
            btnClear.Enabled = dataGridEditor.CanClearItems;
        }

        /// <summary>
        /// 各选项启用它们控制的控件。
        /// </summary>
        private void UpdateOptionStates()
        {
            // The download editor needs at least one download option and, in batch mode, its
            // section to be confirmed.
            var downloading = chkIsDownloadUrl.Checked || chkDownloadImages.Checked || chkDownloadAttachments.Checked;
            extractionDownloadEditor.Enabled = downloading && !lockedSections.Contains(extractionDownloadEditor);
            txtAttachmentUrlPattern.Enabled = btnAddAttachmentUrlPattern.Enabled = chkDownloadAttachments.Checked;
            cbRegex.Enabled = btnManageRegex.Enabled = chkUseRegex.Checked;
            // The finding options apply only to the BetweenMarks mode.
            panelFindingOptions.Enabled = extractionModeEditor.ExtractionMode == ExtractionMode.BetweenMarks;
            // FindingFromTop and PositionNotMove exclude each other: checking one disables the
            // other.
            chkPositionNotMove.Enabled = !chkFindingFromTop.Checked;
            chkFindingFromTop.Enabled = !chkPositionNotMove.Checked;
        }

        /// <summary>
        /// 规则列表改变后，更新数据列、子目录规则和正则表达式的可选项。
        /// </summary>
        private void RefreshRuleLists()
        {
            var rules = dataGridEditor.GetList<ExtractionRule>();
            // The rule names become the sub-directory choices.
            extractionDownloadEditor.ExtractionRules = rules;
            var text = cbDataColumn.Text;
            cbDataColumn.Items.Clear();
            // The choices are the data columns followed by the rule names, without empties or
            // duplicates: a rule Title with column Title and a rule Date with no column give
            // Title, Date.
            cbDataColumn.Items.AddRange(rules.Select(rule => rule.DataColumn).Concat(rules.Select(rule => rule.Name))
                .Where(column => !string.IsNullOrEmpty(column)).Distinct().ToArray());
            // The current text is restored after the items are replaced.
            cbDataColumn.Text = text;
        }

        private void RefreshRegexItems()
        {
            // The selection is kept by value; if it is no longer in regexList, the index is -1 and
            // nothing is selected.
            var selected = cbRegex.SelectedItem as string ?? "";
            cbRegex.Items.Clear();
            cbRegex.Items.AddRange(regexList.ToArray());
            cbRegex.SelectedIndex = cbRegex.Items.IndexOf(selected);
        }

        private void AddAttachmentUrlPattern(string pattern)
        {
            var text = txtAttachmentUrlPattern.Text;
            // Patterns are joined with | as regex alternatives: adding PdfPattern and then
            // WordPattern gives \.pdf$|\.docx?$. A pattern that is already in the text, even as a
            // substring, is not added again.
            if (text == "")
                txtAttachmentUrlPattern.Text = pattern;
            else if (!text.Contains(pattern))
                txtAttachmentUrlPattern.Text = text + "|" + pattern;
        }

        /// <summary>
        /// 以多行文本编辑一组字符串，每行一个；取消时返回null。
        /// </summary>
        private List<string> EditLines(string title, IEnumerable<string> lines)
        {
            using (var form = new Form { Text = title, Size = new Size(400, 300), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                var textBox = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Lines = lines.ToArray() };
                // The RightToLeft flow puts Cancel, added first, at the right edge, with OK to its
                // left.
                var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
                var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                panel.Controls.Add(btnCancel);
                panel.Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK });
                form.Controls.Add(textBox);
                form.Controls.Add(panel);
                // Escape maps to Cancel, and the OK button's DialogResult closes the form.
                form.CancelButton = btnCancel;
                if (form.ShowDialog(this) != DialogResult.OK)
                    return null;
                // The result lines are trimmed, blank lines are dropped, and duplicates are
                // removed.
                return textBox.Lines.Select(line => line.Trim()).Where(line => line != "").Distinct().ToList();
            }
        }

        private void ExtractionRuleEditor_Load(object sender, EventArgs e)
        {
            // Sets the initial button and option states once the control is loaded.
            UpdateButtons();
            UpdateOptionStates();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewRule();
            UpdateButtons();
            cbName.Focus();
        }

        /// <summary>
        /// 明细有效时写回列表：新建的追加，否则替换选中的规则。
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A new rule saves with index -1, even if a row was selected earlier.
            var index = editingNew ? -1 : SelectedIndex;
            var rule = ReadDetails();
            if (!ValidateDetails(rule, index))
                return;
            // AddEntity returns the new row's index, which is then used to select that row below.
            if (index < 0)
                index = dataGridEditor.AddEntity(rule);
            else
                Rules[index] = rule;
            // Later saves of the same rule now replace it instead of appending a copy.
            editingNew = false;
            // Reselecting the row shows the saved copy, which is what the list now holds.
            SelectRow(index);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The details change only when a row was actually removed.
            if (dataGridEditor.RemoveSelectedEntity())
            {
                // 删除后换选的行在 Mono 下不一定引发 SelectionChanged：按选中的行再处理一次。
                if (dataGridEditor.GetSelectedEntity<ExtractionRule>() != null)
                    dataGridEditor_SelectedItemChanged(sender, e);
                else
                    NewRule();
            }
            UpdateButtons();
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            dataGridEditor.MoveUpItem();
            // Refreshed because the row's new position changes which moves are possible.
            UpdateButtons();
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            dataGridEditor.MoveDownItem();
            UpdateButtons();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            dataGridEditor.CopyItems();
        }

        private void btnPaste_Click(object sender, EventArgs e)
        {
            // A failed paste is reported beside the Paste button, and a successful one clears that
            // error.
            try
            {
                dataGridEditor.PasteItems<ExtractionRule>();
                errorProviderBase.SetError(btnPaste, "");
            }
            catch (Exception ex)
            {
                errorProviderBase.SetError(btnPaste, ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // After the list is emptied, the details switch to a blank new rule.
            dataGridEditor.ClearItems();
            NewRule();
            UpdateButtons();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Errors while loading the file are shown by UseFileDialog's message box.
            UseFileDialog(new OpenFileDialog { Filter = "JSON (*.json)|*.json|*.*|*.*" }, path => ImportRules(path));
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // DefaultExt adds .json when the user types a name without an extension.
            UseFileDialog(new SaveFileDialog { Filter = "JSON (*.json)|*.json", DefaultExt = "json" }, path => ExportRules(path));
        }

        /// <summary>
        /// 明细的选项改变：更新它们控制的控件。
        /// </summary>
        private void DetailOption_Changed(object sender, EventArgs e)
        {
            // Shared handler for detail options whose only effect here is on enabled states.
            UpdateOptionStates();
        }

        private void chkIsDownloadUrl_CheckedChanged(object sender, EventArgs e)
        {
            UpdateOptionStates();
        }

        private void chkDownloadImages_CheckedChanged(object sender, EventArgs e)
        {
            UpdateOptionStates();
        }

        private void chkDownloadAttachments_CheckedChanged(object sender, EventArgs e)
        {
            UpdateOptionStates();
        }

        private void chkFindingFromTop_CheckedChanged(object sender, EventArgs e)
        {
            UpdateOptionStates();
        }

        private void chkPositionNotMove_CheckedChanged(object sender, EventArgs e)
        {
            UpdateOptionStates();
        }

        private void btnAddAttachmentUrlPattern_Click(object sender, EventArgs e)
        {
            // The menu opens just below the button's bottom-left corner.
            wildcardMenu.Show(btnAddAttachmentUrlPattern, new Point(0, btnAddAttachmentUrlPattern.Height));
        }

        private void mnuAttachmentUrlPatternWildcard_Click(object sender, EventArgs e)
        {
            AddAttachmentUrlPattern(AnyFilePattern);
        }

        private void mnuAttachmentUrlPatternPdf_Click(object sender, EventArgs e)
        {
            AddAttachmentUrlPattern(PdfPattern);
        }

        private void mnuAttachmentUrlPatternWord_Click(object sender, EventArgs e)
        {
            AddAttachmentUrlPattern(WordPattern);
        }

        private void mnuAttachmentUrlPatternExcel_Click(object sender, EventArgs e)
        {
            AddAttachmentUrlPattern(ExcelPattern);
        }

        private void mnuAttachmentUrlPatternHtml_Click(object sender, EventArgs e)
        {
            AddAttachmentUrlPattern(HtmlPattern);
        }

        private void mnuAttachmentUrlPatternClear_Click(object sender, EventArgs e)
        {
            // Removes every pattern, including typed ones.
            txtAttachmentUrlPattern.Text = "";
        }

        private void btnManageRegex_Click(object sender, EventArgs e)
        {
            // The button's text becomes the editor window's title; cancelling leaves the list as
            // it was.
            var list = EditLines(btnManageRegex.Text, regexList);
            if (list != null)
            {
                regexList = list;
                // A selected regex that was removed in the editor is deselected by
                // RefreshRegexItems.
                RefreshRegexItems();
            }
        }

        private void lnkManageHtmlMarks_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Edits the whole item list of the mark selector, checked or not.
            var marks = EditLines(lnkManageHtmlMarks.Text, htmlMarkSelector.Items.Cast<object>().Select(item => item.ToString()));
            if (marks != null)
            {
                // The checked values are saved before the items are replaced and are then
                // reapplied to the new items.
                var checkedMarks = htmlMarkSelector.CheckedItemValues;
                htmlMarkSelector.Items.Clear();
                htmlMarkSelector.Items.AddRange(marks.ToArray());
                htmlMarkSelector.CheckedItemValues = checkedMarks;
            }
        }

        private void btnSelectAllHtmlMarks_Click(object sender, EventArgs e)
        {
            htmlMarkSelector.CheckAllItems();
        }

        private void btnSelectNoneHtmlMarks_Click(object sender, EventArgs e)
        {
            htmlMarkSelector.UncheckAllItems();
        }

        private void ConfirmEdit(Button button)
        {
            var section = GetEditConfirmSections()[button];
            lockedSections.Remove(section);
            button.Visible = false;
            section.Enabled = true;
            // Runs after the section is enabled, so the download editor is disabled again when no
            // download option is checked.
            UpdateOptionStates();
        }

        private void btnEditConfirmBase_Click(object sender, EventArgs e)
        {
            ConfirmEdit(btnEditConfirmBase);
        }

        private void btnEditConfirmAdvancedOptions_Click(object sender, EventArgs e)
        {
            ConfirmEdit(btnEditConfirmAdvancedOptions);
        }

        private void btnEditConfirmDownloadDirectory_Click(object sender, EventArgs e)
        {
            ConfirmEdit(btnEditConfirmDownloadDirectory);
        }

        private void btnEditConfirmReserveHtmlMarks_Click(object sender, EventArgs e)
        {
            ConfirmEdit(btnEditConfirmReserveHtmlMarks);
        }

        /// <summary>
        /// 没有内容的标签页不切换过去。
        /// </summary>
        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // A null page is let through.
            e.Cancel = e.TabPage != null && e.TabPage.Controls.Count == 0;
        }

        private void dataGridEditor_ItemActivate(object sender, EventArgs e)
        {
            // Activating a row moves focus to the name box for editing.
            cbName.Focus();
        }

        private void dataGridEditor_SelectedItemChanged(object sender, EventArgs e)
        {
            var rule = dataGridEditor.GetSelectedEntity<ExtractionRule>();
            // With no selection the details stay as they were, for example a new rule that is
            // still being typed.
            if (rule != null)
            {
                editingNew = false;
                LoadDetails(rule);
            }
            UpdateButtons();
        }

        /// <summary>
        /// 换选另一条规则前清掉当前明细的错误提示。
        /// </summary>
        private void dataGridEditor_BeforeSelectItem(object sender, BeforeSelectItemEventArgs e)
        {
            errorProviderBase.Clear();
        }

        private void dataGridEditor_ItemCountChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void dataGridEditor_CanPasteItemChanged(object sender, EventArgs e)
        {
            btnPaste.Enabled = dataGridEditor.CanPasteItems;
        }

        /// <summary>
        /// 粘贴的规则追加到列表末尾，重名的改名。
        /// </summary>
        private void dataGridEditor_PastingItem(object sender, PastingItemEventArgs e)
        {
            // The grid supplies each pasted entity, and FinalIndex reports the index that
            // AddEntity gave it.
            var rule = (ExtractionRule)e.Entity;
            rule.Name = GetUniqueName(rule.Name);
            e.FinalIndex = dataGridEditor.AddEntity(rule);
        }

        private void dataGridEditor_DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            // Any change to the grid's list refreshes the dependent choices and buttons and is
            // then passed on to the owner as ListChanged.
            RefreshRuleLists();
            UpdateButtons();
            OnListChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 列表类的值（HTML标记）显示为逗号分隔的文本。
        /// </summary>
        private void dataGridEditor_CellFormattingExt(object sender, CellFormattingExtEventArgs e)
        {
            // A string is not an IEnumerable<string>, so plain text values pass through unchanged,
            // while a list holding div and p shows as "div, p".
            if (e.Value is IEnumerable<string> values)
                e.Value = string.Join(", ", values);
        }

        private void dataGridEditor_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            UpdateButtons();
        }

        /// <summary>
        /// 快捷键复制、粘贴后更新按钮。
        /// </summary>
        private void dataGridEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+C and Ctrl+V; Paste availability is read again together with the other
            // buttons.
            if (e.Control && (e.KeyCode == Keys.C || e.KeyCode == Keys.V))
            {
                UpdateButtons();
                btnPaste.Enabled = dataGridEditor.CanPasteItems;
            }
        }
    }
}
