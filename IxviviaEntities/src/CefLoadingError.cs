namespace Ixvivia.Entities
{
    /// <summary>
    /// 页面加载失败的原因 (code)。
    /// </summary>
    public static class CefLoadingError
    {
        /// <summary>
        /// 网页代理连接失败。
        /// </summary>
        public const string ErrProxyConnectionFailed = "ERR_PROXY_CONNECTION_FAILED";

        /// <summary>
        /// 代理隧道连接失败。
        /// </summary>
        public const string ErrTunnelConnectionFailed = "ERR_TUNNEL_CONNECTION_FAILED";

        /// <summary>
        /// 连接超时。
        /// </summary>
        public const string ErrTimedOut = "ERR_TIMED_OUT";

        /// <summary>
        /// 空响应。
        /// </summary>
        public const string ErrEmptyResponse = "ERR_EMPTY_RESPONSE";
    }
}
