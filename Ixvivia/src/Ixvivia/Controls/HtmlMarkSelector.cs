/*
 * Fills the inherited ListSelector items with a fixed set of common HTML tag names when each
 * instance is constructed, in the order they are declared.
 */
using Dranetra.Common;

namespace Ixvivia.Controls
{
    /// <summary>
    /// HTML标记名的勾选列表。
    /// </summary>
    public class HtmlMarkSelector : ListSelector
    {
        private static readonly string[] DefaultMarks =
        {
            "a", "img", "p", "br", "div", "span", "table", "tr", "td", "th", "ul", "ol", "li",
            "font", "b", "strong", "i", "em", "u", "h1", "h2", "h3", "hr", "sup", "sub",
            "center", "form", "input", "select", "option", "textarea", "iframe", "object", "script", "style",
        };

        public HtmlMarkSelector()
        {
            Items.AddRange(DefaultMarks);
        }
    }
}
