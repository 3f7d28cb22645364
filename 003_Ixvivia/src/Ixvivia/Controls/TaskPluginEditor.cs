using System;

using Dranetra.Common;
using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 任务插件编辑控件（插件的选择和设置随插件部分加入）。
    /// </summary>
    public class TaskPluginEditor : EditorControlBase, IBindDataSource<Task>
    {
        private Task task;

        /// <summary>
        /// 任务的插件改变。
        /// </summary>
        public event EventHandler PluginChanged;

        public void BindDataSource(Task dataSource)
        {
            task = dataSource;
        }

        protected virtual void OnPluginChanged(EventArgs e)
        {
            PluginChanged?.Invoke(this, e);
        }
    }
}
