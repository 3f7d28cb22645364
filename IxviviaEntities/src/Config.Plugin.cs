namespace Ixvivia.Entities
{
    public partial class Config
    {
        /// <summary>
        /// 插件地址：“下载插件”用浏览器打开它，“检查插件更新”向它取得插件的最新版本号（空表示未设置）
        /// </summary>
        public string PluginAddress = "";
    }
}
