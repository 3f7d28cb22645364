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
