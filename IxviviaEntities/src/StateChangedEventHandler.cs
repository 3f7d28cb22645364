namespace Ixvivia.Entities
{
    /// <summary>
    /// Ixvivia 状态发生改变情况下的事件。
    /// </summary>
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs e);
}
