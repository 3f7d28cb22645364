using System;

namespace Ixvivia.Plugin
{
    [Serializable]
    public class LogEventArgs : EventArgs
    {
        public string Message { get; private set; } = "";

        public int Indent { get; private set; }

        private LogEventArgs() { }

        /// <summary>
        /// Uses an indent of 0.
        /// </summary>
        public static LogEventArgs Create(string message)
        {
            return Create(message, 0);
        }

        public static LogEventArgs Create(string message, int indent)
        {
            return new LogEventArgs { Message = message, Indent = indent };
        }
    }
}
