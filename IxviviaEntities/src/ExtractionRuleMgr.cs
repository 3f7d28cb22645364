/*
 * Turns element text or HTML into a rule name: null gives an empty string, and "<b>Price &amp;
 * tax:</b>" becomes " Price & tax: " and then "Price tax".
 */
using System.Net;
using System.Text.RegularExpressions;

namespace Ixvivia.Entities
{
    public static partial class ExtractionRuleMgr
    {
        /// <summary>
        /// 从元素的文本或 HTML 得出规则名：去掉标签、解码实体，非字母数字下划线的连续字符合成一个空格，再去掉首尾空白。
        /// </summary>
        public static string ExtractRuleName(string text)
        {
            var plain = WebUtility.HtmlDecode(Regex.Replace(text ?? "", "<[^>]*>", " "));
            return Regex.Replace(plain, @"[^\w]+", " ").Trim();
        }
    }
}
