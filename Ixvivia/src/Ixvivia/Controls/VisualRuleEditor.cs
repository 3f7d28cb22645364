/*
 * A generic WinForms user control that pairs an editable grid with a row of buttons docked below
 * it. Subclasses supply the columns, any extra buttons, and how an XPath or a name is written into
 * a rule. Every addition goes through the virtual AddRule, so subclass defaults apply. CopyXPath
 * and CopyExtractedRuleName follow one path: pick the target rule, write the value, refresh the
 * grid, then select the rule. The grid's SelectionChanged is raised again as SelectedRuleChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dranetra.Common;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 可视化提取窗口中的规则表：可编辑的 DataGridEditor，下方一排按钮（新建、删除及各个测试按钮）。
    /// 复制来的 XPath 写入新规则（按住 Shift 时替换选中规则的 XPath）；规则名写入选中的规则，没有选中时写入新规则。
    /// </summary>
    public abstract class VisualRuleEditor<T> : UserControl where T : class, new()
    {
        protected readonly DataGridEditor dataGridEditor = new DataGridEditor();
        protected readonly FlowLayoutPanel panelButtons = new FlowLayoutPanel();

        protected VisualRuleEditor(params string[] columns)
        {
            dataGridEditor.Name = "dataGridEditor";
            dataGridEditor.Dock = DockStyle.Fill;
            dataGridEditor.ReadOnly = false;
            panelButtons.Name = "panelButtons";
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 34;
            // The fill control is added before the bottom panel because WinForms docks controls
            // from the end of the collection first. The panel therefore takes its strip and the
            // grid fills what is left; in the reverse order the grid would lie under the panel.
            Controls.Add(dataGridEditor);
            Controls.Add(panelButtons);
            // New creates a default T, lets the subclass name it in AddRule, and then selects it.
            AddButton("btnNew", "New", delegate { SelectRule(AddRule(new T())); });
            AddButton("btnDelete", "Delete", delegate { dataGridEditor.RemoveSelectedEntity(); });
            dataGridEditor.SelectionChanged += (s, e) => SelectedRuleChanged?.Invoke(this, e);
            // Columns are created from the properties of T, limited to the names passed by the
            // subclass.
            dataGridEditor.CreateColumns<T>(new HashSet<string>(columns));
            // The grid starts with an empty list, so Rules and AddRule work before any data is
            // assigned.
            dataGridEditor.SetDataSource(new List<T>());
        }

        public event EventHandler SelectedRuleChanged;

        /// <summary>
        /// 表中的规则。
        /// </summary>
        public List<T> Rules
        {
            get
            {
                // Ending the edit first commits a cell still being typed in, so the returned list
                // includes that value.
                dataGridEditor.EndEdit();
                return dataGridEditor.GetList<T>();
            }
            // The grid is bound to a new list copied from value, so later additions and removals
            // in the grid leave the caller's list unchanged; a null value throws from the List
            // constructor.
            set { dataGridEditor.SetDataSource(new List<T>(value)); }
        }

        public T SelectedRule
        {
            get { return dataGridEditor.GetSelectedEntity<T>(); }
        }

        protected Button AddButton(string name, string text, EventHandler click)
        {
            var button = new Button { Name = name, Text = text, AutoSize = true };
            button.Click += click;
            panelButtons.Controls.Add(button);
            return button;
        }

        protected abstract void SetXPath(T rule, string xpath);
        protected abstract void SetName(T rule, string name);

        protected virtual T AddRule(T rule)
        {
            dataGridEditor.AddEntity(rule);
            return rule;
        }

        protected void SelectRule(T rule)
        {
            // Rows are matched by reference to the bound object; for a rule that is not in the
            // grid, the selection stays as it was.
            var row = dataGridEditor.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem == rule);
            if (row == null) return;
            dataGridEditor.ClearSelection();
            row.Selected = true;
            // Making the last cell current also moves the grid to the row, so a newly added rule
            // is brought into view.
            if (row.Cells.Count > 0) dataGridEditor.CurrentCell = row.Cells[row.Cells.Count - 1];
        }

        private T GetTargetRule(bool replaceSelected)
        {
            // Returns the selected rule only when replaceSelected is true and a rule is selected.
            // Otherwise a new rule is added through AddRule, with the subclass defaults applied.
            return replaceSelected && SelectedRule != null ? SelectedRule : AddRule(new T());
        }

        /// <summary>
        /// 复制 XPath：clearExisting 时替换选中规则原有的 XPath，否则（或没有选中）新建一条规则。
        /// </summary>
        public void CopyXPath(string xpath, bool clearExisting)
        {
            var rule = GetTargetRule(clearExisting);
            SetXPath(rule, xpath);
            // SetXPath changes the rule object outside the grid, so a refresh is needed before the
            // row shows the new value.
            dataGridEditor.Refresh();
            SelectRule(rule);
        }

        /// <summary>
        /// 把元素文字得出的规则名写入选中的规则，没有选中时新建一条。
        /// </summary>
        public void CopyExtractedRuleName(string ruleName)
        {
            // Passing true means a name always lands on the selected rule when there is one,
            // unlike an XPath, which goes to a new rule unless the caller asks to replace.
            var rule = GetTargetRule(true);
            SetName(rule, ruleName);
            dataGridEditor.Refresh();
            SelectRule(rule);
        }
    }
}
