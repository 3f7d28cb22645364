namespace Ixvivia.Entities
{
    /// <summary>
    /// 导出结果的类别。
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// 抓取的结果行。
        /// </summary>
        Result,

        /// <summary>
        /// 已存在的结果行。
        /// </summary>
        ExistedRows,

        /// <summary>
        /// 符合错误条件的结果行。
        /// </summary>
        ErrorRows,
    }
}
