using System.Diagnostics;

namespace Ixvivia.Entities
{
    public static partial class SystemUtility
    {
        /// <summary>
        /// 写一条调试日志（调试输出），format 按 string.Format 填入 args。
        /// </summary>
        public static void WriteDebugLog(string format, params string[] args)
        {
            Debug.WriteLine(string.Format(format, args));
        }
    }
}
