/*
 * Extends the rule table for navigation rules, with Name and XPath columns, and reports name and
 * list changes through events so that code depending on layer names can follow. A rename typed in
 * the grid is caught by remembering the name when a cell edit begins and comparing it when the
 * edit ends. A rename made through SetName raises the same event directly. Adding, deleting or
 * resetting rows raises NavigationRuleListChanged with the current names in row order.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 可视化提取窗口中的导航规则表；改名和增删规则时发出事件，测试按钮高亮或点击规则所指的链接。
    /// </summary>
    public class VisualNavigationRuleEditor : VisualRuleEditor<NavigationRule>
    {
        /// <summary>
        /// Name of the selected rule captured at CellBeginEdit. It is null when no rule was
        /// selected, and then CellEndEdit raises no rename.
        /// </summary>
        private string editingName;

        public VisualNavigationRuleEditor() : base("Name", "XPath")
        {
            AddButton("btnTest", "Test", delegate { OnTestXPath(false); });
            AddButton("btnClick", "Click", delegate { OnTestXPath(true); });
            dataGridEditor.CellBeginEdit += (s, e) => editingName = SelectedRule?.Name;
            dataGridEditor.CellEndEdit += (s, e) =>
            {
                var rule = SelectedRule;
                // The rename event needs four things: a selected rule, a captured old name, a name
                // that differs, and an edited cell that passes ValidateName against the old name.
                // Otherwise nothing is raised.
                if (rule != null && editingName != null && rule.Name != editingName && NavigationRuleEditor.NavigationRuleHelpers.ValidateName(dataGridEditor[e.ColumnIndex, e.RowIndex], editingName))
                {
                    NavigationRuleNameChanged?.Invoke(this, new NavigationRuleNameChangedEventArgs(editingName, rule.Name));
                }
            };
            dataGridEditor.DataSourceListChanged += (s, e) =>
            {
                // Other change types, such as an item changing, are ignored here; renames are
                // reported through NavigationRuleNameChanged instead.
                if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset)
                {
                    NavigationRuleListChanged?.Invoke(this, new NavigationRuleListChangedEventArgs(Rules.Select(r => r.Name).ToList()));
                }
            };
        }

        public event NavigationRuleNameChangedEventHandler NavigationRuleNameChanged;
        public event NavigationRuleListChangedEventHandler NavigationRuleListChanged;
        public event EventHandler<TestXPathEventArgs> TestXPath;

        protected override NavigationRule AddRule(NavigationRule rule)
        {
            // Unnamed rules get a name from the count of existing rules: with three rules present,
            // the new one is named Layer4.
            if (string.IsNullOrEmpty(rule.Name)) rule.Name = "Layer" + (Rules.Count + 1);
            return base.AddRule(rule);
        }

        protected override void SetXPath(NavigationRule rule, string xpath) { rule.XPath = xpath; }

        /// <summary>
        /// 改名同时通知依赖层名的提取规则和元素操作。
        /// </summary>
        protected override void SetName(NavigationRule rule, string name)
        {
            var oldName = rule.Name;
            rule.Name = name;
            // Setting the same name again raises nothing, so listeners see only real renames.
            if (oldName != name) NavigationRuleNameChanged?.Invoke(this, new NavigationRuleNameChangedEventArgs(oldName, name));
        }

        private void OnTestXPath(bool clickElement)
        {
            // Both buttons come here; Test passes clickElement false and Click passes true, and
            // neither asks for multiple highlights.
            if (SelectedRule != null) TestXPath?.Invoke(this, TestXPathEventArgs.Create(SelectedRule.XPath, false, clickElement));
        }
    }
}
