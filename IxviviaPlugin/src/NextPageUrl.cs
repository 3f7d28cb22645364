/*
 * Describes how to reach the next page: by visiting a URL, by clicking an element found by XPath,
 * by scrolling, or as a page of the starting URL. Each factory fills a different subset of fields.
 * ForScrollPage and ForStartingUrlPage are each set only by their own factory, and both Create
 * overloads leave them false. No factory sets PluginSetReachedLastPage, so it starts false; it and
 * the scroll count have public setters and can change after creation.
 */
using System;

namespace Ixvivia.Plugin
{
    [Serializable]
    public partial class NextPageUrl : UrlBase
    {
        /// <summary>
        /// 最后一页，主要用于提取时点击网页元素获取下一层URL时多线程区分无需获取下一页URL的线程。
        /// </summary>
        public int MaxPageNo { get; private set; }
        /// <summary>
        /// 当前页码
        /// </summary>
        public int CurrentPageNo { get; private set; }
        /// <summary>
        /// 插件设置已到达最后一页。
        /// </summary>
        public bool PluginSetReachedLastPage { get; set; }
        /// <summary>
        /// 是否是滚动页面设置。
        /// </summary>
        public bool ForScrollPage { get; private set; }
        /// <summary>
        /// 滚动页面的次数（插件设置）
        /// </summary>
        public int PluginSetScrollPageTimes { get; set; }
        /// <summary>
        /// 是否是用于起始网址的下一页设置（如果主窗口的任务编辑起始网址可以下载多页，不是插件来下载）。
        /// </summary>
        public bool ForStartingUrlPage { get; private set; }

        /// <summary>
        /// The constructor is private, so instances come only from these factories.
        /// </summary>
        private NextPageUrl() { }

        /// <summary>
        /// 创建下一页URL信息
        /// </summary>
        /// <param name="pluginSetUrl">插件设置的URL</param>
        /// <param name="maxPageNo">最大页数</param>
        /// <param name="currentPageNo">当前页数</param>
        /// <returns></returns>
        public static NextPageUrl Create(string pluginSetUrl, int maxPageNo, int currentPageNo)
        {
            // Builds a direct visit: UseClickXPath stays false and both XPaths are empty.
            return Create(pluginSetUrl, useClickXPath: false, pluginSetClickXPath: "", shortXPath: "", maxPageNo: maxPageNo, currentPageNo: currentPageNo);
        }

        /// <summary>
        /// 创建点击指定网页元素进入下一页的网址
        /// </summary>
        /// <param name="pluginSetClickXPath">插件设置的点击的元素的XPath</param>
        /// <param name="shortXPath">短Xpath ，用于在元素路径发生改变，访问上一层元素时寻找元素。</param>
        /// <param name="maxPageNo">最大页数</param>
        /// <param name="currentPageNo">当前页数</param>
        public static NextPageUrl CreateClickUrl(string pluginSetClickXPath, string shortXPath, string layer, int maxPageNo, int currentPageNo)
        {
            // For layer "L", the URL becomes "SimulateClick-L-" followed by the text of
            // ClickType.NextPage.
            var pluginSetUrl = BuildClickUrlString(layer, ClickType.NextPage);
            return Create(pluginSetUrl, useClickXPath: true, pluginSetClickXPath: pluginSetClickXPath, shortXPath: shortXPath, maxPageNo: maxPageNo, currentPageNo: currentPageNo);
        }

        /// <summary>
        /// 滚动页面的设置
        /// </summary>
        /// <param name="pluginSetScrollPageTimes">页面滚动次数</param>
        /// <returns></returns>
        public static NextPageUrl CreateScrollPageSetting(int pluginSetScrollPageTimes)
        {
            // Sets only the scroll fields. PluginSetUrl and the XPaths keep their "" defaults from
            // UrlBase, and both page numbers stay 0.
            return new NextPageUrl
            {
                ForScrollPage = true,
                PluginSetScrollPageTimes = pluginSetScrollPageTimes
            };
        }

        /// <summary>
        /// 用于设置起始网址页面
        /// </summary>
        /// <param name="pluginSetUrl"></param>
        /// <param name="maxPageNo"></param>
        /// <param name="currentPageNo"></param>
        /// <returns></returns>
        public static NextPageUrl CreateStartingUrlPageSetting(string pluginSetUrl, int maxPageNo, int currentPageNo)
        {
            // Sets the URL and page numbers but no XPaths, so UseClickXPath stays false. This is
            // the only factory that sets ForStartingUrlPage.
            return new NextPageUrl
            {
                PluginSetUrl = pluginSetUrl,
                MaxPageNo = maxPageNo,
                CurrentPageNo = currentPageNo,
                ForStartingUrlPage = true
            };
        }

        /// <summary>
        /// 创建下一页URL信息
        /// </summary>
        /// <param name="pluginSetUrl">插件设置的URL</param>
        /// <param name="maxPageNo">最大页数</param>
        /// <param name="currentPageNo">当前页数</param>
        /// <param name="useClickXPath">是否使用 XPath 来单击网页元素来进入下一页，否则直接访问目标URL。</param>
        /// <param name="pluginSetClickXPath">插件设置的点击的元素的XPath</param>
        /// <param name="shortXPath">短Xpath ，用于在元素路径发生改变，访问上一层元素时寻找元素。</param>
        /// <returns></returns>
        public static NextPageUrl Create(string pluginSetUrl, bool useClickXPath, string pluginSetClickXPath, string shortXPath, int maxPageNo, int currentPageNo)
        {
            // Positional callers pass the three click settings before maxPageNo and currentPageNo.
            return new NextPageUrl
            {
                PluginSetUrl = pluginSetUrl,
                UseClickXPath = useClickXPath,
                PluginSetClickXPath = pluginSetClickXPath,
                ShortXPath = shortXPath,
                MaxPageNo = maxPageNo,
                CurrentPageNo = currentPageNo
            };
        }
    }
}
