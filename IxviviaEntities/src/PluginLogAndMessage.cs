namespace Ixvivia.Entities
{
    /// <summary>
    /// POST / GET 时，插件有关的日志和消息内容。
    /// </summary>
    public static class PluginLogAndMessage
    {
        /// <summary>
        /// 插件返回设置。
        /// </summary>
        public const string LogPrefixOfPluginReturnSet = "插件返回设置";

        /// <summary>
        /// 升级当前插件。
        /// </summary>
        public const string MessageOfUpdatePluginIOException = "使用 “插件模式” 后，无法覆盖插件文件。" +
            "\r\n请重启软件，直接在 “常规模式” 下升级当前插件。";
    }
}
