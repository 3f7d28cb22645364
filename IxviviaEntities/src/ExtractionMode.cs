namespace Ixvivia.Entities
{
    /// <summary>
    /// 提取规则取数据的方式。
    /// </summary>
    public enum ExtractionMode
    {
        /// <summary>
        /// 取XPath选中元素的文本。
        /// </summary>
        XPathText,

        /// <summary>
        /// 取XPath选中元素的HTML。
        /// </summary>
        XPathHtml,

        /// <summary>
        /// 取前后两个标记之间的内容。
        /// </summary>
        BetweenMarks,
    }
}
