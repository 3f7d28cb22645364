/*
 * Splits and inspects XPath strings at step level. The splitting tracks bracket depth and quotes,
 * so "/" or "[" inside predicates or literals is not taken for a separator. XPathRangeManager
 * builds its ranges on SplitSteps, GetStepName and GetStepPredicates.
 */
using System.Collections.Generic;

namespace Ixvivia.Entities
{
    /// <summary>
    /// XPath 字符串的判断与切分。
    /// </summary>
    public static class XPathUtility
    {
        /// <summary>
        /// 短 XPath 从某个锚点（如带 id 的元素）开始，以 "//" 开头；完整 XPath 从 /html 开始。
        /// </summary>
        public static bool IsShortXPath(string xpath)
        {
            // Any path starting with "//" counts, whatever follows.
            return xpath != null && xpath.StartsWith("//");
        }

        /// <summary>
        /// 要求低的 XPath 不带任何谓词（[...]），只凭标签名定位，容易匹配到很多元素。
        /// </summary>
        public static bool IsXPathLowRequired(string xpath)
        {
            // Null or empty gives false; a "[" anywhere, even inside a quoted literal, counts as a
            // predicate.
            return !string.IsNullOrEmpty(xpath) && xpath.IndexOf('[') < 0;
        }

        /// <summary>
        /// 截到最后一个通配步骤（*）为止，例如 //div[@id='a']/*/a 得 //div[@id='a']/*；没有通配步骤时原样返回。
        /// </summary>
        public static string TrimToWildcardSegment(string xpath)
        {
            var steps = SplitSteps(xpath);
            for (int i = steps.Count - 1; i >= 0; i--)
            {
                if (GetStepName(steps[i]) == "*")
                {
                    // When the last step is itself a wildcard, this rebuilds the whole path
                    // unchanged.
                    return string.Concat(steps.GetRange(0, i + 1));
                }
            }
            // Returns the same instance, including null or empty input.
            return xpath;
        }

        /// <summary>
        /// 按方括号和引号之外的 "/" 或 "//" 切分步骤，每步带着它前面的分隔符，
        /// 例如 //div[@id='a']/ul//a 得 "//div[@id='a']"、"/ul"、"//a"。
        /// </summary>
        public static List<string> SplitSteps(string xpath)
        {
            var steps = new List<string>();
            if (string.IsNullOrEmpty(xpath)) return steps;
            int depth = 0, start = 0;
            char quote = '\0';
            for (int i = 0; i < xpath.Length; i++)
            {
                char c = xpath[i];
                // Inside a quoted literal only the matching quote is significant, so brackets and
                // slashes in text such as 'a/b]' are skipped.
                if (quote != '\0') { if (c == quote) quote = '\0'; continue; }
                if (c == '\'' || c == '"') quote = c;
                else if (c == '[') depth++;
                else if (c == ']') depth--;
                else if (c == '/' && depth == 0 && i > start && xpath[i - 1] != '/')
                {
                    steps.Add(xpath.Substring(start, i - start));
                    start = i;
                }
            }
            // The remainder is always added, so a non-empty input yields at least one step and the
            // steps concatenate back to the input.
            steps.Add(xpath.Substring(start));
            return steps;
        }

        /// <summary>
        /// 步骤的标签名（去掉分隔符和谓词）。
        /// </summary>
        public static string GetStepName(string step)
        {
            var name = step.TrimStart('/');
            int i = name.IndexOf('[');
            return i < 0 ? name : name.Substring(0, i);
        }

        /// <summary>
        /// 步骤的各个谓词（不含方括号）。
        /// </summary>
        public static List<string> GetStepPredicates(string step)
        {
            var list = new List<string>();
            int depth = 0, start = -1;
            char quote = '\0';
            for (int i = 0; i < step.Length; i++)
            {
                char c = step[i];
                if (quote != '\0') { if (c == quote) quote = '\0'; continue; }
                if (c == '\'' || c == '"') quote = c;
                else if (c == '[' && depth++ == 0) start = i + 1;
                else if (c == ']' && --depth == 0) list.Add(step.Substring(start, i - start));
            }
            return list;
        }
    }
}
