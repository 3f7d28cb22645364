/*
 * Names the two browser engines and checks whether the Edge WebView2 runtime is present. It
 * supplies the yes/no prompt shown when the chosen engine is unavailable and locates the bundled
 * runtime installer.
 */
using System;
using System.IO;
using Microsoft.Web.WebView2.Core;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 可视化提取所用的浏览器内核。
    /// </summary>
    public enum WebBrowserCore
    {
        Edge,
        Cef,
    }

    public static class Edge
    {
        /// <summary>
        /// 本机是否装有 Edge WebView2 运行时；找不到运行时或其加载库（WebView2Loader.dll）都算未安装。
        /// </summary>
        public static bool CheckEdgeCoreInstalled()
        {
            try
            {
                // An empty version string is also counted as not installed; exceptions other than
                // the two caught below propagate to the caller.
                return !string.IsNullOrEmpty(CoreWebView2Environment.GetAvailableBrowserVersionString());
            }
            catch (WebView2RuntimeNotFoundException)
            {
                return false;
            }
            catch (DllNotFoundException)
            {
                return false;
            }
        }
    }

    public static class WebBrowserCoreUtility
    {
        /// <summary>
        /// 内核未安装时问用户的话：是（安装）或否（改用另一个内核）。
        /// </summary>
        public static string GetDownloadCoreQuestion(WebBrowserCore core)
        {
            // Any value other than Edge, including Cef, gets the CEF text.
            return core == WebBrowserCore.Edge
                ? "The Edge WebView2 runtime is not installed on this computer.\r\n\r\nYes: install it now.\r\nNo: use the CEF web engine instead."
                : "The CEF web engine is not available.\r\n\r\nYes: try again.\r\nNo: use the Edge web engine instead.";
        }
    }

    public static partial class ClientPath
    {
        /// <summary>
        /// 随客户端附带的 Edge WebView2 运行时安装程序。
        /// </summary>
        public static string GetWebview2RuntimeFilePath()
        {
            // Resolved from the application base directory, not the current directory; the file's
            // existence is not checked.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Runtimes", "MicrosoftEdgeWebview2Setup.exe");
        }
    }
}
