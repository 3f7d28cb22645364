/*
 * Holds an immutable record of one URL in the crawl: its real and virtual depth, the XPaths and
 * link text used to click into the next layer or page, and the plugin data gathered from the
 * starting URL down to this one. It does not derive from UrlBase and keeps its own ShortXPath.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 网址信息
    /// </summary>
    [Serializable]
    public class UrlInfo
    {
        /// <summary>
        /// 网址
        /// </summary>
        public string Url { get; private set; }

        /// <summary>
        /// 根URL的深度（从1开始）
        /// </summary>
        public int Depth { get; private set; } = 1;

        /// <summary>
        /// 虚拟深度（从1开始）
        /// </summary>
        public int VirtualDepth { get; private set; } = 1;

        /// <summary>
        /// 用于进入下一层页面单击的元素网页路径
        /// </summary>
        public string ClickXPath { get; private set; } = "";

        /// <summary>
        /// ClickXPath 能适用的短路径, 用于在下一层页面元素路径改变时，点击当前页的元素或者上一页的上一层元素
        /// </summary>
        public string ShortXPath { get; private set; } = "";

        /// <summary>
        /// 网页超链接元素文本
        /// </summary>
        public string LinkText { get; private set; } = "";

        /// <summary>
        /// 是否需要通过单击指定元素来进入下一层页面
        /// </summary>
        public bool ClickForNextLayer { get; private set; } = false;

        /// <summary>
        /// 是否需要单击指定元素进入下一页
        /// </summary>
        public bool ClickForNextPage { get; private set; } = false;

        /// <summary>
        /// 网址插件数据，存储从起始网址一直到当前网址的插件数据，方便对插件数据进行更新和删除之类的操作。
        /// </summary>
        public string UrlPluginData { get; private set; } = "";

        /// <summary>
        /// The constructor is private, so instances come only from Create.
        /// </summary>
        private UrlInfo() { }

        /// <summary>
        /// Every property is assigned here, so the defaults above are always replaced, and a null
        /// argument stays null. Values are stored without checks, and depth and virtualDepth may
        /// differ.
        /// </summary>
        public static UrlInfo Create(string url, int depth, int virtualDepth, bool clickForNextLayer, bool clickForNextPage, string clickXPath, string shortXPath, string linkText, string urlPluginData)
        {
            return new UrlInfo
            {
                Url = url,
                Depth = depth,
                VirtualDepth = virtualDepth,
                ClickForNextLayer = clickForNextLayer,
                ClickForNextPage = clickForNextPage,
                ClickXPath = clickXPath,
                ShortXPath = shortXPath,
                LinkText = linkText,
                UrlPluginData = urlPluginData
            };
        }
    }
}
