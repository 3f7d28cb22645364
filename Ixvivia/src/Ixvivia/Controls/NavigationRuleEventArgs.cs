/*
 * Declares the two event delegates and argument types raised by NavigationRuleEditor: one carries
 * a rule's old and new name, the other the ordered list of current rule names. All properties are
 * set only by the constructors. The names list is kept as the reference passed in, which the
 * editor builds fresh for each event.
 */
using System;
using System.Collections.Generic;

namespace Ixvivia.Controls
{
    public delegate void NavigationRuleNameChangedEventHandler(object sender, NavigationRuleNameChangedEventArgs e);

    public delegate void NavigationRuleListChangedEventHandler(object sender, NavigationRuleListChangedEventArgs e);

    /// <summary>
    /// 导航规则改名：旧名和新名。
    /// </summary>
    public class NavigationRuleNameChangedEventArgs : EventArgs
    {
        public string OldName { get; private set; }
        public string NewName { get; private set; }

        public NavigationRuleNameChangedEventArgs(string oldName, string newName)
        {
            OldName = oldName;
            NewName = newName;
        }
    }

    /// <summary>
    /// 导航规则列表改变：当前的规则名称（按顺序）。
    /// </summary>
    public class NavigationRuleListChangedEventArgs : EventArgs
    {
        public List<string> RuleNames { get; private set; }

        public NavigationRuleListChangedEventArgs(List<string> ruleNames)
        {
            RuleNames = ruleNames;
        }
    }
}
