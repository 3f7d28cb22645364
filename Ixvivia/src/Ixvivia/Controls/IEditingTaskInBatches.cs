/*
 * Declares one read-write flag, EditingInBatches, for implementing editors.
 */
namespace Ixvivia.Controls
{
    /// <summary>
    /// 可批量编辑任务的编辑控件：批量编辑时各部分须先点确认按钮才可编辑。
    /// </summary>
    public interface IEditingTaskInBatches<T>
    {
        bool EditingInBatches { get; set; }
    }
}
