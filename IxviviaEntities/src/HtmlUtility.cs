/*
 * Reformats HTML for display and computes an element's absolute XPath with HtmlAgilityPack.
 * FormatHtml parses the text and passes each top-level node to the recursive WriteNode. WriteNode
 * writes one trimmed line per text, comment or element, indented two spaces per depth.
 * GetFullXPath walks up from a node to the root, numbering steps the way the page script's full()
 * does, so its paths match those the browser reports. The latest format is a readonly field, so it
 * always stays Indented.
 */
using System;
using System.Linq;
using System.Text;
using HtmlAgilityPack;

namespace Ixvivia.Entities
{
    /// <summary>
    /// HTML 显示格式。
    /// </summary>
    public enum FormatHtmlType
    {
        /// <summary>
        /// 原样。
        /// </summary>
        None,
        /// <summary>
        /// 每个元素一行，按层缩进。
        /// </summary>
        Indented,
    }

    public static class FormatHtmlTypeMgr
    {
        private static readonly FormatHtmlType latest = FormatHtmlType.Indented;

        /// <summary>
        /// 最近一次选用的格式。
        /// </summary>
        public static FormatHtmlType GetLatestFormatHtmlType() { return latest; }
    }

    public static partial class HtmlUtility
    {
        private const string Indent = "  ";

        /// <summary>
        /// 按格式整理 HTML：Indented 时每个元素一行，子节点缩进一层，只含一段文本的元素留在一行。
        /// </summary>
        public static string FormatHtml(string html, FormatHtmlType formatType)
        {
            // Null, empty input, or the None format returns the input unchanged without parsing.
            if (formatType == FormatHtmlType.None || string.IsNullOrEmpty(html)) return html;
            var document = new HtmlDocument();
            document.LoadHtml(html);
            var builder = new StringBuilder();
            foreach (var node in document.DocumentNode.ChildNodes)
            {
                WriteNode(builder, node, 0);
            }
            // Drops the newline after the last line.
            return builder.ToString().TrimEnd();
        }

        /// <summary>
        /// 节点的完整 XPath，与页面脚本报告的相同：/html/body 不带序号，其余每步带同名兄弟中的序号。
        /// </summary>
        public static string GetFullXPath(this HtmlNode node)
        {
            var xpath = "";
            // Stops at the document node, which is not an element, so the path begins at the root
            // element.
            for (; node != null && node.NodeType == HtmlNodeType.Element; node = node.ParentNode)
            {
                var name = node.Name;
                int position = 1;
                for (var sibling = node.PreviousSibling; sibling != null; sibling = sibling.PreviousSibling)
                {
                    // Counts only earlier element siblings with the same name, so text and comment
                    // nodes between them do not shift the number.
                    if (sibling.NodeType == HtmlNodeType.Element && sibling.Name == name) position++;
                }
                // html and body get no index, so a path looks like /html/body/div[2]/p[1].
                xpath = "/" + name + (name == "html" || name == "body" ? "" : "[" + position + "]") + xpath;
            }
            return xpath;
        }

        private static void WriteNode(StringBuilder builder, HtmlNode node, int depth)
        {
            var indent = string.Concat(Enumerable.Repeat(Indent, depth));
            switch (node.NodeType)
            {
                case HtmlNodeType.Text:
                    // Whitespace-only text nodes produce no line.
                    var text = node.InnerHtml.Trim();
                    if (text.Length > 0) builder.Append(indent).Append(text).Append(Environment.NewLine);
                    return;
                case HtmlNodeType.Comment:
                    builder.Append(indent).Append(node.OuterHtml).Append(Environment.NewLine);
                    return;
            }
            // Attributes are rebuilt from their raw Value, keeping single quotes where the source
            // used them and writing double quotes otherwise.
            var start = "<" + node.OriginalName + string.Concat(node.Attributes.Select(a => " " + a.OriginalName + "=" +
                (a.QuoteType == AttributeValueQuote.SingleQuote ? "'" + a.Value + "'" : "\"" + a.Value + "\""))) + ">";
            // An element whose EndNode is missing or is the node itself, such as a void element,
            // gets no closing tag.
            var end = node.EndNode != null && node.EndNode != node ? "</" + node.OriginalName + ">" : "";
            // For example, <p>Hi</p> stays on one line, while a <ul> with <li> children opens on
            // one line, writes each child one level deeper, and closes on its own line.
            if (!node.HasChildNodes || (node.ChildNodes.Count == 1 && node.FirstChild.NodeType == HtmlNodeType.Text))
            {
                builder.Append(indent).Append(start).Append(node.InnerHtml.Trim()).Append(end).Append(Environment.NewLine);
                return;
            }
            builder.Append(indent).Append(start).Append(Environment.NewLine);
            foreach (var child in node.ChildNodes)
            {
                WriteNode(builder, child, depth + 1);
            }
            if (end.Length > 0) builder.Append(indent).Append(end).Append(Environment.NewLine);
        }
    }
}
