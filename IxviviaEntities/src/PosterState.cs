using System;

namespace Ixvivia.Entities
{
    /// <summary>
    /// POST / GET 任务的状态。
    /// </summary>
    [Flags]
    public enum PosterState
    {
        /// <summary>
        /// 就绪。
        /// </summary>
        Ready,

        /// <summary>
        /// 执行中。
        /// </summary>
        Posting = 1 << 1,

        /// <summary>
        /// 停止。
        /// </summary>
        Stopped = 1 << 2,

        /// <summary>
        /// 暂停。
        /// </summary>
        Paused = 1 << 3,

        /// <summary>
        /// 结束。
        /// </summary>
        Finished = 1 << 4,

        /// <summary>
        /// 开始。
        /// </summary>
        Starting = 1 << 5,

        /// <summary>
        /// 继续。
        /// </summary>
        Continuing = 1 << 6,

        /// <summary>
        /// 正在暂停。
        /// </summary>
        Pausing = 1 << 7,
    }
}
