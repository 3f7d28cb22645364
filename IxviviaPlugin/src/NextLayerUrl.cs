/*
 * Describes how to reach the next layer from the current page, either by visiting a URL set by the
 * plugin or by clicking an element found by XPath. Every public factory ends in the private
 * eight-argument Create, which fills the UrlBase fields and this class's HTML and depth fields.
 * The two public Create overloads give a direct-visit URL with empty XPaths and HTML. The two
 * click factories replace the URL with the string built by BuildClickUrlString for the NextLayer
 * click type and turn UseClickXPath on.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 进入下一层的网址
    /// </summary>
    [Serializable]
    public partial class NextLayerUrl : UrlBase
    {
        /// <summary>
        /// 下一层页面的超链接文本
        /// </summary>
        public string PluginSetLinkText { get; set; } = "";

        /// <summary>
        /// 元素的OuterHtml（相当于JavaScript中的 outerHTML）
        /// </summary>
        public string ElementOuterHtml { get; private set; } = "";

        /// <summary>
        /// 元素的InnerHtml（相当于JavaScript中的 innerHTML）
        /// </summary>
        public string ElementInnerHtml { get; private set; } = "";

        /// <summary>
        /// 虚拟深度，从1开始。
        /// </summary>
        public int VirtualDepth { get; private set; } = 1;

        /// <summary>
        /// The constructor is private, so instances come only from the factories. PluginSetLinkText
        /// is the one property declared here that a caller can still change afterwards.
        /// </summary>
        private NextLayerUrl() { }

        public static NextLayerUrl Create(string pluginSetUrl, int virtualDepth)
        {
            // Named arguments fill every other setting with empty text and false, so the page is
            // reached by direct visit.
            return Create(pluginSetUrl, pluginSetLinkText: "", useClickXPath: false, pluginSetClickXPath: "", shortXPath: "", elementOuterHtml: "", elementInnerHtml: "", virtualDepth: virtualDepth);
        }

        public static NextLayerUrl Create(string pluginSetUrl, string pluginSetLinkText, int virtualDepth)
        {
            return Create(pluginSetUrl, pluginSetLinkText, useClickXPath: false, pluginSetClickXPath: "", shortXPath: "", elementOuterHtml: "", elementInnerHtml: "", virtualDepth: virtualDepth);
        }

        /// <summary>
        /// The element's outer HTML is passed both as the link text and as ElementOuterHtml. For
        /// layer "L", the URL becomes "SimulateClick-L-" followed by the text of
        /// ClickType.NextLayer.
        /// </summary>
        public static NextLayerUrl CreateClickUrl(string pluginSetClickXPath, string shortXPath, string elementOuterHtml, string elementInnerHtml, string layer, int virtualDepth)
        {
            var pluginSetUrl = BuildClickUrlString(layer, ClickType.NextLayer);
            return Create(pluginSetUrl, elementOuterHtml, useClickXPath: true, pluginSetClickXPath: pluginSetClickXPath, shortXPath: shortXPath, elementOuterHtml: elementOuterHtml, elementInnerHtml: elementInnerHtml, virtualDepth: virtualDepth);
        }

        /// <summary>
        /// Differs from CreateClickUrl only in leaving ShortXPath and ElementInnerHtml empty.
        /// </summary>
        public static NextLayerUrl CreateClickUrlFromPlugin(string pluginSetClickXPath, string elementOuterHtml, string layer, int virtualDepth)
        {
            var pluginSetUrl = BuildClickUrlString(layer, ClickType.NextLayer);
            return Create(pluginSetUrl, elementOuterHtml, useClickXPath: true, pluginSetClickXPath: pluginSetClickXPath, shortXPath: "", elementOuterHtml: elementOuterHtml, elementInnerHtml: "", virtualDepth: virtualDepth);
        }

        /// <summary>
        /// 创建下一层URL信息
        /// </summary>
        /// <param name="pluginSetUrl">插件设置的URL</param>
        /// <param name="pluginSetLinkText">插件设置的下一层网页元素超链接文本</param>
        /// <param name="useClickXPath">是否使用 XPath 来单击网页元素来进入下一层，否则直接访问目标URL。</param>
        /// <param name="pluginSetClickXPath">用于动态单击进入下一层的元素的XPath</param>
        /// <param name="shortXPath">短Xpath ，用于在元素路径发生改变，访问上一层元素时寻找元素。</param>
        /// <param name="elementOuterHtml">元素的OuterHTML，对应 JavaScript 中的 element.outerHTML；</param>
        /// <param name="elementInnerHtml">元素的InnerHTML，对应 JavaScript 中的 element.innerHTML；</param>
        /// <param name="virtualDepth">虚拟深度，从1开始。</param>
        /// <returns></returns>
        private static NextLayerUrl Create(string pluginSetUrl, string pluginSetLinkText, bool useClickXPath, string pluginSetClickXPath, string shortXPath, string elementOuterHtml, string elementInnerHtml, int virtualDepth)
        {
            return new NextLayerUrl
            {
                PluginSetUrl = pluginSetUrl,
                PluginSetLinkText = pluginSetLinkText,
                UseClickXPath = useClickXPath,
                PluginSetClickXPath = pluginSetClickXPath,
                ShortXPath = shortXPath,
                ElementOuterHtml = elementOuterHtml,
                ElementInnerHtml = elementInnerHtml,
                VirtualDepth = virtualDepth
            };
        }
    }
}
