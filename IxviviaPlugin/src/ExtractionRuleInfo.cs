/*
 * Describes one extraction rule and where it sits among all rules, with first and last flags
 * derived from its index.
 */
using System;

namespace Ixvivia.Plugin
{
    [Serializable]
    public partial class ExtractionRuleInfo
    {
        /// <summary>
        /// 规则名称
        /// </summary>
        public string RuleName { get; private set; }

        /// <summary>
        /// 数据列
        /// </summary>
        public string DataColumn { get; private set; }

        /// <summary>
        /// 规则索引（从0开始）
        /// </summary>
        public int RuleIndex { get; private set; }

        /// <summary>
        /// 规则数量
        /// </summary>
        public int RuleCount { get; private set; }

        /// <summary>
        /// 是否是第一个规则
        /// </summary>
        public bool IsFirstRule { get; private set; }

        /// <summary>
        /// 是否是最后一个规则
        /// </summary>
        public bool IsLastRule { get; private set; }

        /// <summary>
        /// 提取规则的XPath
        /// </summary>
        public string ExtractionXPath { get; private set; }

        private ExtractionRuleInfo() { }

        /// <summary>
        /// IsFirstRule is true only for index 0, and IsLastRule only for index ruleCount - 1. Index
        /// 2 of 3 gives false and true; index 0 of 1 gives true for both. An index outside the
        /// range is not rejected, and for most such indexes neither flag is set.
        /// </summary>
        public static ExtractionRuleInfo Create(string ruleName, string dataColumn, int ruleIndex, int ruleCount, string extractionXPath)
        {
            return new ExtractionRuleInfo
            {
                RuleName = ruleName,
                DataColumn = dataColumn,
                RuleIndex = ruleIndex,
                RuleCount = ruleCount,
                IsFirstRule = ruleIndex == 0,
                IsLastRule = ruleIndex == ruleCount - 1,
                ExtractionXPath = extractionXPath,
            };
        }
    }
}
