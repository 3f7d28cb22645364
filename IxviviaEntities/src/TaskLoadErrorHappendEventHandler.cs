namespace Ixvivia.Entities
{
    /// <summary>
    /// 任务的文本文件加载出错事件。
    /// </summary>
    public delegate void TaskLoadErrorHappendEventHandler(object sender, TaskLoadErrorHappendEventArgs e);
}
