using System;

namespace Ixvivia.Entities.ExtendedControls
{
    /// <summary>
    ///  URL 的访问类型。
    /// </summary>
    [Flags]
    public enum UrlContext
    {
        /// <summary>
        /// 无。
        /// </summary>
        None = 0,

        /// <summary>
        /// 离开后访问。
        /// </summary>
        Unloading = 1,

        /// <summary>
        /// 用户初始化后访问。
        /// </summary>
        UserInited = 1<<1,

        /// <summary>
        /// 用户第一次初始化后访问。
        /// </summary>
        UserFirstInited = 1 << 2,

        /// <summary>
        /// 重载提交 URL 前访问。
        /// </summary>
        OverrideKey = 1 << 3,

        /// <summary>
        /// 显示帮助时访问。
        /// </summary>
        ShowHelp = 1 << 4,

        /// <summary>
        /// Html 导页时访问。
        /// </summary>
        HtmlDialog = 1 << 5,

        /// <summary>
        /// 从网页代理访问。
        /// </summary>
        FromProxy = 1 << 6,
    }
}
