/*
 * Event data for a restart request. It carries one flag, set once through Create, saying whether
 * running tasks move to the recovery area before the restart.
 */
using System;

namespace Ixvivia.Plugin
{
    [Serializable]
    public partial class RestartIxviviaEventArgs : EventArgs
    {
        /// <summary>
        /// 重新开始之前是否把运行中任务移至恢复区
        /// </summary>
        public bool SaveRunningTasksToRecoveryArea { get; private set; }

        private RestartIxviviaEventArgs() { }

        public static RestartIxviviaEventArgs Create(bool saveRunningTasksToRecoveryArea)
        {
            return new RestartIxviviaEventArgs
            {
                SaveRunningTasksToRecoveryArea = saveRunningTasksToRecoveryArea
            };
        }
    }
}
