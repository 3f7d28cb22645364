namespace Ixvivia.Entities
{
    /// <summary>
    /// 通知信息事件。
    /// </summary>
    public delegate void NotifyEventHandler(object sender, NotifyEventArgs e);
}
