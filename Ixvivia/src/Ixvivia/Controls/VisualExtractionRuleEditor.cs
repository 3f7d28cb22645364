/*
 * Extends the rule table for extraction rules, with Name, Layer and XPath columns. Each rule added
 * through AddRule gets the editor's current Layer. The two test buttons raise TestXPath, either
 * for the selected rule or for every rule in turn. RenameNavigationRule keeps Layer values
 * matching the navigation rule names, so call it after the navigation rule already has its new
 * name.
 */
using System;
using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 可视化提取窗口中的提取规则表；新规则属于 Layer 所示的层。测试按钮高亮选中规则或全部规则的元素。
    /// </summary>
    public class VisualExtractionRuleEditor : VisualRuleEditor<ExtractionRule>
    {
        public VisualExtractionRuleEditor() : base("Name", "Layer", "XPath")
        {
            AddButton("btnTest", "Test", delegate
            {
                if (SelectedRule != null) TestXPath?.Invoke(this, TestXPathEventArgs.Create(SelectedRule.XPath, false));
            });
            AddButton("btnTestAll", "Test all", delegate
            {
                // The first event carries multiHighlight false and every later one true, so three
                // rules give false, true, true. A handler can start a fresh highlight on the first
                // event and add to it on the rest.
                bool multiHighlight = false;
                foreach (var rule in Rules)
                {
                    TestXPath?.Invoke(this, TestXPathEventArgs.Create(rule.XPath, multiHighlight));
                    multiHighlight = true;
                }
            });
        }

        public event EventHandler<TestXPathEventArgs> TestXPath;

        /// <summary>
        /// 新建规则所属的层（导航规则名）。
        /// </summary>
        public string Layer { get; set; } = "";

        protected override ExtractionRule AddRule(ExtractionRule rule)
        {
            // The default name counts the rules already in the table: with two rules present, the
            // new one becomes Rule3.
            if (string.IsNullOrEmpty(rule.Name)) rule.Name = "Rule" + (Rules.Count + 1);
            // Layer is overwritten even when the passed rule already had one, so every new rule
            // joins the layer currently shown.
            rule.Layer = Layer;
            return base.AddRule(rule);
        }

        protected override void SetXPath(ExtractionRule rule, string xpath) { rule.XPath = xpath; }
        protected override void SetName(ExtractionRule rule, string name) { rule.Name = name; }

        /// <summary>
        /// 导航规则 rule 已由 oldName 改名：原属 oldName 层的规则改属新名。
        /// </summary>
        public void RenameNavigationRule(NavigationRule rule, string oldName)
        {
            foreach (var extractionRule in Rules)
            {
                if (extractionRule.Layer == oldName) extractionRule.Layer = rule.Name;
            }
            // The editor's own Layer follows the rename too, so rules added later join the renamed
            // layer rather than the old name.
            if (Layer == oldName) Layer = rule.Name;
            // The Layer values were changed on the rule objects directly, so the rows show them
            // only after the grid redraws.
            dataGridEditor.Refresh();
        }
    }
}
