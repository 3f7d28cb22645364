namespace Ixvivia.Entities
{
    /// <summary>
    /// 关机模式。
    /// </summary>
    public enum ShutDownMode
    {
        /// <summary>
        /// 关机。
        /// </summary>
        PowerOff,

        /// <summary>
        /// 睡眠。
        /// </summary>
        Sleep,
    }
}
