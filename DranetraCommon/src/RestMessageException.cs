/*
 * Exception carrying an error message returned by a server, together with its HTTP status code and
 * an optional message name.
 */
using System;
using System.Net;

namespace Dranetra.Common
{
    /// <summary>
    /// 服务器返回的错误信息
    /// </summary>
    public class RestMessageException : Exception
    {
        public string MessageName { get; private set; } = "";
        public HttpStatusCode StatusCode { get; private set; }

        public RestMessageException(string message, string messageName, HttpStatusCode statusCode) : base(message)
        {
            MessageName = messageName;
            StatusCode = statusCode;
        }

        /// <summary>
        /// MessageName keeps its empty-string default when this overload is used.
        /// </summary>
        public RestMessageException(string message, HttpStatusCode statusCode) : base(message)
        {
            StatusCode = statusCode;
        }
    }
}
