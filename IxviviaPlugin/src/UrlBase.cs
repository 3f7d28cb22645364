using System;

namespace Ixvivia.Plugin
{
    [Serializable]
    public abstract class UrlBase
    {
        /// <summary>
        /// 插件设置的URL，作为临时的URL地址，方便插件自己进行一些操作，例如搜索页面等。
        /// </summary>
        public string PluginSetUrl { get; set; } = "";

        /// <summary>
        /// 插件设置的点击网页元素的XPath
        /// </summary>
        public string PluginSetClickXPath { get; set; } = "";

        /// <summary>
        /// 短Xpath ，用于在元素路径发生改变，访问上一层元素时寻找元素。
        /// </summary>
        public string ShortXPath { get; protected set; } = "";

        /// <summary>
        /// 插件设置的URL插件数据，可用于保存临时的插件数据（多线程是一个任务一个对象），也可以用于保存对于全部任务都适用的插件数据（存储在公共对象中）。
        /// </summary>
        public string PluginSetUrlPluginData { get; set; } = "";
        /// <summary>
        /// 使用 PluginSetClickXPath 来点击网页元素的方式访问网址
        /// </summary>
        public bool UseClickXPath { get; protected set; }

        protected UrlBase() { }

        /// <summary>
        /// 构造单击元素的网址
        /// </summary>
        /// <param name="layer">Ixvivia.Plugin中的Layer常量</param>
        /// <param name="clickType">点击类型：下一层，下一页</param>
        /// <returns></returns>
        public static string BuildClickUrlString(string layer, ClickType clickType)
        {
            // Layer "L1" with NextPage gives "SimulateClick-L1-NextPage".
            return string.Format("SimulateClick-{0}-{1}", layer, clickType.ToString());
        }
    }
}
