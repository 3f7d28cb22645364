/*
 * Describes one starting URL and the settings used with it, such as its position among all
 * starting URLs, its page variable and its search keyword. Properties with public setters are the
 * ones a plugin may change. The index, the count, the page variable and the search keyword
 * switches are fixed once Create has run.
 */
using System;

namespace Ixvivia.Plugin
{
    [Serializable]
    public partial class StartingUrlInfo
    {
        /// <summary>
        /// 插件设置的起始网址
        /// </summary>
        public string PluginSetStartingUrl { get; set; }

        /// <summary>
        /// 插件设置移动到下一个起始网址
        /// </summary>
        public bool PluginSetMoveToNext { get; set; }

        /// <summary>
        /// 插件设置的虚拟起始深度
        /// </summary>
        public int PluginSetVirtualDepth { get; set; }

        /// <summary>
        /// 起始网址：索引
        /// </summary>
        public int StartingUrlIndex { get; private set; }

        /// <summary>
        /// 起始网址：数量
        /// </summary>
        public int StartingUrlCount { get; private set; } = 1;

        /// <summary>
        /// 插件设置完成任务
        /// </summary>
        public bool PluginSetFinishTask { get; set; }

        /// <summary>
        /// 是否使用分页变量
        /// </summary>
        public bool UsePageVariable { get; private set; }

        /// <summary>
        /// 插件设置的页码信息
        /// </summary>
        public PageVariableInfo PageVariable { get; private set; }

        /// <summary>
        /// 是否使用搜索词
        /// </summary>
        public bool UseSearchKeyword { get; private set; }

        /// <summary>
        /// 插件设置的搜索词
        /// </summary>
        public string PluginSetSearchKeyword { get; set; } = "";

        /// <summary>
        /// 网址插件数据
        /// </summary>
        public string PluginSetUrlPluginData { get; set; } = "";

        /// <summary>
        /// The constructor is private, so instances come only from Create.
        /// </summary>
        private StartingUrlInfo() { }

        /// <summary>
        /// The StartingUrlCount default of 1 is always replaced here. PluginSetMoveToNext and
        /// PluginSetFinishTask stay false, and PluginSetUrlPluginData stays "", until a caller sets
        /// them. pageVariable is stored as given, even when it is null, and usePageVariable is not
        /// checked against it.
        /// </summary>
        public static StartingUrlInfo Create(string pluginSetStartingUrl, int startingUrlIndex, int startingUrlCount, bool usePageVariable, PageVariableInfo pageVariable, bool useSearchKeyword, string pluginSetSearchKeyword, int pluginSetVirtualDepth)
        {
            return new StartingUrlInfo
            {
                PluginSetStartingUrl = pluginSetStartingUrl,
                StartingUrlIndex = startingUrlIndex,
                StartingUrlCount = startingUrlCount,
                UsePageVariable = usePageVariable,
                PageVariable = pageVariable,
                UseSearchKeyword = useSearchKeyword,
                PluginSetSearchKeyword = pluginSetSearchKeyword,
                PluginSetVirtualDepth = pluginSetVirtualDepth
            };
        }
    }
}
