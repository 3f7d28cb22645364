using System.Text.RegularExpressions;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 网址工具
    /// </summary>
    public static class UrlMgr
    {
        /// <summary>
        /// 一行的 http/https 绝对网址，或以变量（如 {PluginUrl}）开头、运行时才得到的网址。
        /// </summary>
        public static bool IsValid(string url)
        {
            return url != null && Regex.IsMatch(url.Trim(), @"^(https?://[^\s/?#]+|\{\w+\})[^\r\n]*\z", RegexOptions.IgnoreCase);
        }
    }
}
