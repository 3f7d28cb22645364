/*
 * Helper that waits for a given time while still processing window messages.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Ixvivia.Controls
{
    public static class ControlUtility
    {
        /// <summary>
        /// 等待指定毫秒数，其间照常处理界面消息。
        /// </summary>
        public static void DelayMilliseconds(int milliseconds)
        {
            // Polls every 10 ms with DoEvents until the end time; a zero or negative delay returns
            // at once.
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
