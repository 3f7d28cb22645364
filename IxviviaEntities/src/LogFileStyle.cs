namespace Ixvivia.Entities
{
    /// <summary>
    /// 日志文件方式。
    /// </summary>
    public enum LogFileStyle
    {
        /// <summary>
        /// 单个日志文件。
        /// </summary>
        Single,

        /// <summary>
        /// 多个日志文件，一个任务一个文件。
        /// </summary>
        Multiple,
    }
}
