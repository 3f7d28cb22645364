/*
 * Base user control for data editors. It creates an error provider and a tooltip inside a
 * component container that is disposed with the control. It raises ListChanged through
 * OnListChanged for subclasses, and it wraps file-dialog actions so that their failures appear as
 * a message box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 任务数据编辑控件的基类：错误提示、工具提示和数据改变事件。
    /// </summary>
    public class EditorControlBase : UserControl
    {
        protected IContainer components;
        protected ErrorProvider errorProviderBase;
        protected ToolTip toolTipBase;

        /// <summary>
        /// 编辑的数据发生改变。
        /// </summary>
        public event EventHandler ListChanged;

        public EditorControlBase()
        {
            components = new Container();
            errorProviderBase = new ErrorProvider(components) { ContainerControl = this };
            toolTipBase = new ToolTip(components);
        }

        /// <summary>
        /// 当前选中项的序号。
        /// </summary>
        [DefaultValue(0)]
        public virtual int SelectedIndex { get; set; }

        /// <summary>
        /// 在文件对话框中选择文件后以其路径执行操作；操作失败时显示错误。
        /// </summary>
        protected void UseFileDialog(FileDialog dialog, Action<string> action)
        {
            // The dialog is disposed here whether it was cancelled or used.
            using (dialog)
            {
                // Cancelling the dialog skips the action.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    action(dialog.FileName);
                }
                catch (Exception ex)
                {
                    // Exceptions from the action are shown with the application's product name as
                    // the caption and are not rethrown.
                    MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        protected virtual void OnListChanged(EventArgs e)
        {
            ListChanged?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }
    }
}
