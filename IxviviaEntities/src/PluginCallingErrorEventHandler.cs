namespace Ixvivia.Entities
{
    /// <summary>
    /// 调用插件时发生的错误。
    /// </summary>
    public delegate void PluginCallingErrorEventHandler(object sender, PluginCallingErrorEventArgs e);
}
