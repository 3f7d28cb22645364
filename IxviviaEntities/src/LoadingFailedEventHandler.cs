namespace Ixvivia.Entities
{
    /// <summary>
    /// 加载失败事件。
    /// </summary>
    public delegate void LoadingFailedEventHandler(object sender, LoadingFailedEventArgs e);
}
