/*
 * Holds four settings, SupportMuiltThread, TaskNavigationMode, WebBrowserCacheKey and
 * ClickCacheLoadMode. All four are given at once to Create because the constructor is private.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// Every property is settable, so a plugin can adjust these settings after Create.
    /// </summary>
    [Serializable]
    public partial class PluginReturnSetting
    {
        public bool SupportMuiltThread { get; set; }
        public TaskNavigationMode TaskNavigationMode { get; set; }
        public WebBrowserCacheKey WebBrowserCacheKey { get; set; }
        public ClickCacheLoadMode ClickCacheLoadMode { get; set; }

        private PluginReturnSetting() { }

        /// <summary>
        /// Every argument is required, so a caller passes all four values even if it only cares
        /// about some. Enum arguments are stored without any range check.
        /// </summary>
        public static PluginReturnSetting Create(bool supportMuiltThread, TaskNavigationMode taskNavigationMode, WebBrowserCacheKey webBrowserCacheKey, ClickCacheLoadMode clickCacheLoadMode)
        {
            return new PluginReturnSetting
            {
                SupportMuiltThread = supportMuiltThread,
                TaskNavigationMode = taskNavigationMode,
                WebBrowserCacheKey = webBrowserCacheKey,
                ClickCacheLoadMode = clickCacheLoadMode
            };
        }
    }
}
