using System;

namespace Ixvivia.Entities
{
    /// <summary>
    /// POST / GET 任务的状态。
    /// </summary>
    [Flags]
    public enum TaskState
    {
        /// <summary>
        /// 就绪。
        /// </summary>
        Ready,

        /// <summary>
        /// 等待中。
        /// </summary>
        Waiting = 1 << 1,

        /// <summary>
        /// 执行中。
        /// </summary>
        Running = 1 << 2,

        /// <summary>
        /// 停止。
        /// </summary>
        Stopped = 1 << 3,

        /// <summary>
        /// 暂停。
        /// </summary>
        Paused = 1 << 4,

        /// <summary>
        /// 结束。
        /// </summary>
        Finished = 1 << 5,

        /// <summary>
        /// 开始。
        /// </summary>
        Starting = 1 << 6,

        /// <summary>
        /// 继续。
        /// </summary>
        Continuing = 1 << 7,

        /// <summary>
        /// 正在暂停。
        /// </summary>
        Pausing = 1 << 8,

        /// <summary>
        /// 正在发布结果。
        /// </summary>
        PublishingResult = 1 << 9,
    }
}
