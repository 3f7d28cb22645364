namespace Ixvivia.Entities
{
    /// <summary>
    /// 运行历史信息事件。
    /// </summary>
    public delegate void ExceptionHappenedEventHandler(object sender, ExceptionHappenedEventArgs e);
}
