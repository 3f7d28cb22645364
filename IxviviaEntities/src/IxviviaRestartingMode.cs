namespace Ixvivia.Entities
{
    /// <summary>
    /// 表示 Ixvivia 自动重启软件的模式。
    /// </summary>
    public enum IxviviaRestartingMode
    {
        /// <summary>
        /// 使用间隔模式。
        /// </summary>
        Interval,

        /// <summary>
        /// 使用定时模式。
        /// </summary>
        Time,
    }
}
