namespace Ixvivia.Entities
{
    /// <summary>
    /// 表示结果文件导出的类型。
    /// </summary>
    public enum ResultExportType
    {
        /// <summary>
        /// 导出到 MS Excel。
        /// </summary>
        Excel,

        /// <summary>
        /// 导出到 CSV。
        /// </summary>
        Csv,

        /// <summary>
        /// 导出到 Access 数据库。
        /// </summary>
        Access,
    }
}
