/*
 * Keeps a grid of NavigationRule rows and reports two kinds of change: renames, with the old and
 * new name, and list changes, with the current names in order. ruleNames caches each row's name by
 * row index. It is rebuilt on bind and on add, delete or move, but a rename only updates the
 * edited entry, which is how CellValueChanged can still read the old name. Accepted edits to bound
 * columns and structural changes also raise the base ListChanged through OnListChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    public partial class NavigationRuleEditor
    {
        /// <summary>
        /// 各行的规则名，用于得到改名前的旧名。
        /// </summary>
        private List<string> ruleNames = new List<string>();

        /// <summary>
        /// 导航规则改名（旧名、新名）。
        /// </summary>
        public event NavigationRuleNameChangedEventHandler NavigationRuleNameChanged;

        /// <summary>
        /// 导航规则增删、移动或改名，参数为当前的规则名称。
        /// </summary>
        public event NavigationRuleListChangedEventHandler NavigationRuleListChanged;

        public NavigationRuleEditor()
        {
            InitializeComponent();
            // Columns are generated from the NavigationRule type before any data is bound, and the
            // first column is then locked against editing.
            dataGridEditor.CreateColumns<NavigationRule>();
            dataGridEditor.Columns[0].ReadOnly = true;
        }

        /// <summary>
        /// 当前的规则名称（按顺序）。
        /// </summary>
        public List<string> RuleNames
        {
            // Each call builds a new list from the bound rules, so the ruleNames cache and event
            // arguments get copies that later grid edits do not change.
            get { return dataGridEditor.GetList<NavigationRule>().Select(rule => rule.Name).ToList(); }
        }

        public override int SelectedIndex
        {
            // Only the first selected row counts, and -1 means nothing is selected.
            get { return dataGridEditor.HasSelectedEntity ? dataGridEditor.SelectedRows[0].Index : -1; }
            set
            {
                // Out-of-range values are ignored and leave the current selection as it was.
                if (value >= 0 && value < dataGridEditor.Rows.Count)
                {
                    dataGridEditor.ClearSelection();
                    dataGridEditor.Rows[value].Selected = true;
                }
            }
        }

        public void BindDataSource(List<NavigationRule> dataSource)
        {
            dataGridEditor.SetDataSource(dataSource);
            // The cache is taken right after binding so that its indices match the grid rows.
            ruleNames = RuleNames;
            btnDelete.Enabled = dataGridEditor.CanRemoveItem;
        }

        /// <summary>
        /// 新建规则，名称取未用的序号。
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            var names = RuleNames;
            // Numbering starts at count + 1 and skips names already taken; for example, with names
            // "1" and "3" it tries "3", finds it used, and creates "4".
            var number = names.Count + 1;
            while (names.Contains(number.ToString()))
                number++;
            // AddEntity returns the new row's index, which is then made the only selected row.
            var index = dataGridEditor.AddEntity(new NavigationRule { Name = number.ToString() });
            dataGridEditor.ClearSelection();
            dataGridEditor.Rows[index].Selected = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Also reached from the grid's DeletePress event, which the designer wires to this
            // same handler.
            dataGridEditor.RemoveSelectedEntity();
        }

        private void dataGridEditor_SelectedItemChanged(object sender, EventArgs e)
        {
            btnDelete.Enabled = dataGridEditor.CanRemoveItem;
        }

        /// <summary>
        /// 表格里改了单元格：改名时发出改名事件和列表改变事件。
        /// </summary>
        private void dataGridEditor_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // 序号列（不绑定数据）在绘制时写入，不是规则的修改
            if (e.RowIndex < 0 || e.RowIndex >= ruleNames.Count || dataGridEditor.Columns[e.ColumnIndex].DataPropertyName.Length == 0)
                return;
            if (dataGridEditor.Columns[e.ColumnIndex].DataPropertyName == nameof(NavigationRule.Name))
            {
                // The old name comes from the cache, while the new name is read back from the
                // row's bound item, which already holds the edited value.
                var oldName = ruleNames[e.RowIndex];
                var newName = (string)NavigationRuleHelpers.SelectName(dataGridEditor.Rows[e.RowIndex].DataBoundItem);
                if (!NavigationRuleHelpers.NameEquals(oldName, newName))
                {
                    // If validation fails, the method returns before the cache is updated, so no
                    // rename event, list event or ListChanged is raised.
                    if (!NavigationRuleHelpers.ValidateName(dataGridEditor[e.ColumnIndex, e.RowIndex], oldName))
                        return;
                    // The cache is updated before the events fire, so it already agrees with the
                    // grid when handlers run.
                    ruleNames[e.RowIndex] = newName;
                    NavigationRuleNameChanged?.Invoke(this, new NavigationRuleNameChangedEventArgs(oldName, newName));
                    OnNavigationRuleListChanged();
                }
            }
            // Raised for any edit to a bound column on a cached row, including name edits that
            // leave the name unchanged.
            OnListChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 规则增删、移动：单元格的修改已由 CellValueChanged 处理。
        /// </summary>
        private void dataGridEditor_DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            // Cell edits arrive as ItemChanged and are left to CellValueChanged; refreshing the
            // cache here would replace the old name that the rename logic needs.
            if (e.ListChangedType == ListChangedType.ItemChanged)
                return;
            ruleNames = RuleNames;
            OnNavigationRuleListChanged();
            OnListChanged(EventArgs.Empty);
        }

        protected virtual void OnNavigationRuleListChanged()
        {
            // RuleNames builds a fresh list, so each event carries its own snapshot of the names
            // in grid order.
            NavigationRuleListChanged?.Invoke(this, new NavigationRuleListChangedEventArgs(RuleNames));
        }
    }
}
