namespace Ixvivia.Entities
{
    /// <summary>
    /// 通知窗口的服务工作范围。
    /// </summary>
    public enum NotifyWindowMode
    {
        /// <summary>
        /// 为所有任务服务。
        /// </summary>
        AllTasks,

        /// <summary>
        /// 为当前文件夹的所有任务提供服务。
        /// </summary>
        CurrentFolder,

        /// <summary>
        /// 只为当前任务服务。
        /// </summary>
        CurrentTask,
    }
}
