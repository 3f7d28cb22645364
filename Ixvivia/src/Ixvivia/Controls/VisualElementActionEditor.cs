/*
 * A rule table for element actions, built on VisualRuleEditor. It adds three test buttons that
 * raise TestElementAction for the owning window to run. A new rule gets a numbered default name
 * and the current Layer. The owner keeps Layer in step with the selected navigation rule and
 * pushes the shown element's attribute names in as a column tooltip. Renaming a navigation rule
 * moves its actions, and Layer itself, to the new name, so later rules still land in that layer.
 */
using System;
using System.Windows.Forms;
using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 可视化提取窗口中的元素操作表；测试按钮高亮元素、执行选中的操作或依次执行全部操作。
    /// </summary>
    public class VisualElementActionEditor : VisualRuleEditor<ElementAction>
    {
        /// <summary>
        /// These are the ElementAction properties handed to the base editor. SetAttributeNames
        /// finds the AttributeName column by the same property name, so renaming one requires
        /// renaming the other.
        /// </summary>
        public VisualElementActionEditor() : base("Name", "Layer", "ElementXPath", "ActionType", "AttributeName", "DefaultValue", "AsPopupLayer", "DelayTime", "EndDelayIfContainNextXPath")
        {
            AddButton("btnHighlight", "Highlight", delegate { OnTest(TestElementActionType.Highlight); });
            AddButton("btnPerform", "Perform", delegate { OnTest(TestElementActionType.Perform); });
            AddButton("btnPerformAll", "Perform all", delegate
            {
                // Perform all ignores the selection and only needs at least one rule. Rules[0]
                // merely fills the event, because the window's handler runs the whole Rules list
                // and not the event's fields.
                if (Rules.Count > 0) TestElementAction?.Invoke(this, new TestElementActionEventArgs(TestElementActionType.PerformAll, Rules[0]));
            });
        }

        public event EventHandler<TestElementActionEventArgs> TestElementAction;

        /// <summary>
        /// 新建操作所属的层（导航规则名）。
        /// </summary>
        public string Layer { get; set; } = "";

        /// <summary>
        /// 当前元素的属性名（逗号分隔），供设置属性值的操作选用，显示在表的提示中。
        /// </summary>
        public string AttributeNames { get; private set; } = "";

        /// <summary>
        /// Stores the names and sets them as the tooltip of every column bound to AttributeName. An
        /// empty string clears the tip.
        /// </summary>
        public void SetAttributeNames(string attributeNames)
        {
            AttributeNames = attributeNames;
            foreach (DataGridViewColumn column in dataGridEditor.Columns)
            {
                if (column.DataPropertyName == "AttributeName") column.ToolTipText = attributeNames;
            }
        }

        protected override ElementAction AddRule(ElementAction rule)
        {
            // An unnamed rule is numbered from the count before adding. For example, with two
            // rules already present the new one becomes Action3.
            if (string.IsNullOrEmpty(rule.Name)) rule.Name = "Action" + (Rules.Count + 1);
            // Every new action joins the current layer, overwriting whatever layer the incoming
            // rule had.
            rule.Layer = Layer;
            return base.AddRule(rule);
        }

        protected override void SetXPath(ElementAction rule, string xpath) { rule.ElementXPath = xpath; }
        protected override void SetName(ElementAction rule, string name) { rule.Name = name; }

        /// <summary>
        /// Actions still tagged with the old name move to the rule's new name, and so does Layer if
        /// it matched. Refresh redraws the grid, because the edits go straight into the rule
        /// objects and the grid is not told about them.
        /// </summary>
        public void RenameNavigationRule(NavigationRule rule, string oldName)
        {
            foreach (var action in Rules)
            {
                if (action.Layer == oldName) action.Layer = rule.Name;
            }
            if (Layer == oldName) Layer = rule.Name;
            dataGridEditor.Refresh();
        }

        private void OnTest(TestElementActionType type)
        {
            // Does nothing when no row is selected.
            if (SelectedRule != null) TestElementAction?.Invoke(this, new TestElementActionEventArgs(type, SelectedRule));
        }
    }
}
