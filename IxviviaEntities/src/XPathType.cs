namespace Ixvivia.Entities
{
    /// <summary>
    /// 选择器类型。
    /// </summary>
    public enum XPathType
    {
        /// <summary>
        /// XPath 类型。
        /// </summary>
        FullXPath,

        /// <summary>
        /// JQuery 类型。
        /// </summary>
        ShortXPath,
    }
}
