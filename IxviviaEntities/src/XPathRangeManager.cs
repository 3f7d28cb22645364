/*
 * Widens or narrows the selection around an element by dropping trailing XPath steps.
 * SetOriginalXPath must come first, since without an XPath every result is "". ChangeRange then
 * moves Level within the step count and stores the options that GetXPath reads when it rebuilds
 * the path. Steps are split with XPathUtility, so predicates containing "/" are not split.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 扩大、缩小元素 XPath 的范围：扩大即上溯一层父元素，缩小即回到下一层，直到原元素。
    /// </summary>
    public class XPathRangeManager
    {
        private string fullXPath;
        private string shortXPath;
        private XPathType xpathType;
        /// <summary>
        /// These three options change only through ChangeRange; SetOriginalXPath and
        /// ChangeXPathType keep their last values.
        /// </summary>
        private bool useRangeLinks;
        private bool useClassNameFirstly;
        private bool useTextFirstly;

        /// <summary>
        /// 已上溯的层数，0 为原元素。
        /// </summary>
        public int Level { get; private set; }

        /// <summary>
        /// 设置页面报告的原元素 XPath，范围回到原元素。
        /// </summary>
        public void SetOriginalXPath(string fullXPath, string shortXPath, XPathType xpathType)
        {
            this.fullXPath = fullXPath;
            this.shortXPath = shortXPath;
            this.xpathType = xpathType;
            // Level returns to 0 so the new element starts unwidened.
            Level = 0;
        }

        /// <summary>
        /// 换用完整或短 XPath，层数不变。
        /// </summary>
        public string ChangeXPathType(XPathType xpathType)
        {
            this.xpathType = xpathType;
            return GetXPath();
        }

        /// <summary>
        /// 扩大或缩小一层。useRangeLinks 时范围内取与原元素同类的全部元素（如范围内的所有链接）：
        /// 原元素那一步去掉位置谓词，类名谓词只在 useClassNameFirstly、文本谓词只在 useTextFirstly 时保留。
        /// </summary>
        public string ChangeRange(bool enlarge, bool useFullXPath, bool useRangeLinks, bool useClassNameFirstly, bool useTextFirstly)
        {
            xpathType = useFullXPath ? XPathType.FullXPath : XPathType.ShortXPath;
            this.useRangeLinks = useRangeLinks;
            this.useClassNameFirstly = useClassNameFirstly;
            this.useTextFirstly = useTextFirstly;
            // The limit comes from the path of the newly chosen type, and one step is always kept,
            // so a three-step path allows levels 0 to 2.
            int max = XPathUtility.SplitSteps(GetBaseXPath()).Count - 1;
            if (enlarge && Level < max) Level++;
            else if (!enlarge && Level > 0) Level--;
            return GetXPath();
        }

        /// <summary>
        /// 当前范围的 XPath。
        /// </summary>
        public string GetXPath()
        {
            var steps = XPathUtility.SplitSteps(GetBaseXPath());
            if (steps.Count == 0) return "";
            // Level is clamped here, not changed, because switching from full to short XPath can
            // leave it above the shorter path's step count.
            int level = System.Math.Min(Level, steps.Count - 1);
            // Example: for //div[@id='a']/ul/li[2]/a[@class='x'][1] at level 1, the first three
            // steps give //div[@id='a']/ul/li[2].
            var xpath = string.Concat(steps.GetRange(0, steps.Count - level));
            if (level > 0 && useRangeLinks)
            {
                // Continuing the example with useRangeLinks and useClassNameFirstly, this appends
                // //a[@class='x'], matching all such links inside the li.
                xpath += "//" + GetRangeStep(steps[steps.Count - 1]);
            }
            return xpath;
        }

        private string GetBaseXPath()
        {
            // An empty short XPath counts as absent, so a short-XPath request still gives a path.
            return xpathType == XPathType.ShortXPath && !string.IsNullOrEmpty(shortXPath) ? shortXPath : fullXPath;
        }

        private string GetRangeStep(string step)
        {
            // A predicate is kept if it merely contains @class or text(), so position predicates
            // such as [1] always drop.
            var kept = XPathUtility.GetStepPredicates(step).Where(p =>
                (useClassNameFirstly && p.Contains("@class")) || (useTextFirstly && p.Contains("text()")));
            return XPathUtility.GetStepName(step) + string.Concat(kept.Select(p => "[" + p + "]"));
        }
    }
}
