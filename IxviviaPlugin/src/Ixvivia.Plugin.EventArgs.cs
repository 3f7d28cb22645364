/*
 * Defines the argument objects carried by the plugin's log, restart and screenshot events. Each
 * one is filled by a static Create factory, and its properties have private setters, so
 * subscribers can read the values but cannot change them.
 */
using System;
using System.Drawing;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 日志事件参数
    /// </summary>
    [Serializable]
    public class LogEventArgs : EventArgs
    {
        public string Message { get; private set; }
        public int Indent { get; private set; }
        /// <summary>
        /// Stamped when the object is created, which is the moment WriteLog runs, not the moment
        /// the host handles the event.
        /// </summary>
        public DateTime Time { get; private set; } = DateTime.Now.ToLocalTime();

        /// <summary>
        /// The private constructor forces callers through Create, so the Time stamp is taken inside
        /// that call.
        /// </summary>
        private LogEventArgs() { }
        public static LogEventArgs Create(string message)
        {
            // A message with no indent is logged at indent 0.
            return LogEventArgs.Create(message, 0);
        }
        /// <summary>
        /// The message and indent are stored as given, with no check, so a null message or a
        /// negative indent reaches the subscriber unchanged.
        /// </summary>
        public static LogEventArgs Create(string message, int indent)
        {
            LogEventArgs logEventArgs = new LogEventArgs();
            logEventArgs.Message = message;
            logEventArgs.Indent = indent;
            return logEventArgs;
        }
    }

    /// <summary>
    /// 重启Bget事件参数
    /// </summary>
    public partial class RestartIxviviaEventArgs : EventArgs
    {
        public string Reason { get; private set; }
        public bool StopTask { get; private set; }

        public static RestartIxviviaEventArgs Create(string reason, bool stopTask)
        {
            RestartIxviviaEventArgs restartIxviviaEventArgs = new RestartIxviviaEventArgs();
            restartIxviviaEventArgs.Reason = reason;
            restartIxviviaEventArgs.StopTask = stopTask;
            return restartIxviviaEventArgs;
        }
    }

    public partial class CreateWebScreenshotEventArgs : EventArgs
    {
        public Point ConversionPoint { get; private set; }
        public Rectangle SnapshotRectangle { get; private set; }
        /// <summary>
        /// Point and Rectangle are structs, so the stored values are copies and later changes to
        /// the caller's variables do not affect them.
        /// </summary>
        public static CreateWebScreenshotEventArgs Create(ScreenshotType screenshotType, Point conversionPoint, Rectangle snapshotRectangle)
        {
            CreateWebScreenshotEventArgs eventArg = new CreateWebScreenshotEventArgs();
            eventArg.ScreenshotType = screenshotType;
            eventArg.ConversionPoint = conversionPoint;
            eventArg.SnapshotRectangle = snapshotRectangle;
            return eventArg;
        }
    }
}
