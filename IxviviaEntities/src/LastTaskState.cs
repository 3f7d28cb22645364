namespace Ixvivia.Entities
{
    /// <summary>
    /// 表示最后一次任务的状态。
    /// </summary>
    public enum LastTaskState
    {
        /// <summary>
        /// 准备好状态的任务没有完成。
        /// </summary>
        Ready,

        /// <summary>
        /// 停止，任务没有完成。
        /// </summary>
        Stopped,

        /// <summary>
        /// 暂停，任务没有完成。
        /// </summary>
        Paused,

        /// <summary>
        /// 任务已完成。
        /// </summary>
        Finished,

        /// <summary>
        /// 发布结果任务失败。
        /// </summary>
        Other,
    }
}
