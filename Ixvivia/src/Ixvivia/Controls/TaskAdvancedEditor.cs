/*
 * Binds a Task to one check box for IgnoreActionFailureMoniter. Each user change is copied
 * straight into the bound task, and then OnListChanged is raised.
 */
using System;
using System.Windows.Forms;

using Dranetra.Common;
using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 任务高级选项编辑控件。
    /// </summary>
    public class TaskAdvancedEditor : EditorControlBase, IBindDataSource<Task>
    {
        private CheckBox chkIgnoreActionFailureMoniter;
        private Task task;

        public TaskAdvancedEditor()
        {
            chkIgnoreActionFailureMoniter = TaskEditorLayout.Place(this, new CheckBox { Name = "chkIgnoreActionFailureMoniter", Text = "Ignore action failures" }, 8, 8, 400);
            chkIgnoreActionFailureMoniter.CheckedChanged += delegate (object sender, EventArgs e)
            {
                // The handler returns early on a null task. BindDataSource uses this to load the
                // check box without writing the value back or raising OnListChanged.
                if (task == null) return;
                task.IgnoreActionFailureMoniter = chkIgnoreActionFailureMoniter.Checked;
                OnListChanged(e);
            };
        }

        public void BindDataSource(Task dataSource)
        {
            // The task stays null while the check box is loaded, so the handler skips. The task is
            // attached again only once loading is done.
            task = null;
            chkIgnoreActionFailureMoniter.Checked = dataSource.IgnoreActionFailureMoniter;
            task = dataSource;
        }
    }
}
