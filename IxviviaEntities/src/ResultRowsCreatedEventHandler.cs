namespace Ixvivia.Entities
{
    /// <summary>
    /// 有新导页面的通知事件。
    /// </summary>
    public delegate void ResultRowsCreatedEventHandler(object sender, ResultRowsCreatedEventArgs e);
}
