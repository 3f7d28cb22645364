/*
 * Edits a task's name and description. Each text change is copied into the bound Task, and
 * OnListChanged is raised; a name change is also validated first. BindDataSource fills both boxes
 * while the task field is null, so the handlers skip writing back. It attaches the task only after
 * that.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Dranetra.Common;
using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 任务常规信息编辑控件：任务名称（必填，不含路径中无效的字符）和描述。
    /// </summary>
    public class TaskGeneralEditor : EditorControlBase, IBindDataSource<Task>
    {
        private TextBox txtName;
        private TextBox txtDescription;
        private Task task;

        public TaskGeneralEditor()
        {
            TaskEditorLayout.PlaceLabel(this, "Name", 8, 8);
            txtName = TaskEditorLayout.Place(this, new TextBox { Name = "txtName" }, 100, 8, 400);
            TaskEditorLayout.PlaceLabel(this, "Description", 8, 36);
            txtDescription = TaskEditorLayout.Place(this, new TextBox { Name = "txtDescription", Multiline = true, ScrollBars = ScrollBars.Vertical, Height = 120 }, 100, 36, 600);
            txtName.TextChanged += delegate (object sender, EventArgs e)
            {
                if (task == null) return;
                task.TaskName = txtName.Text;
                // Validation runs after the name is stored, so an invalid name still reaches the
                // task. The error is only shown beside the box.
                ValidateData();
                OnListChanged(e);
            };
            txtDescription.TextChanged += delegate (object sender, EventArgs e)
            {
                if (task == null) return;
                task.Description = txtDescription.Text;
                OnListChanged(e);
            };
        }

        public void BindDataSource(Task dataSource)
        {
            task = null;
            txtName.Text = dataSource.TaskName;
            txtDescription.Text = dataSource.Description;
            task = dataSource;
        }

        /// <summary>
        /// 检查任务名称，不合格时在名称旁显示错误并返回 false。
        /// </summary>
        public bool ValidateData()
        {
            // The name is trimmed only for this check, and the stored TaskName keeps any spaces
            // around it. A name of only spaces counts as empty. A name such as "a/b" fails,
            // because '/' is one of the invalid file name characters.
            string name = txtName.Text.Trim();
            string error = name.Length == 0 ? "The task name is required."
                : name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 ? "The task name contains characters not allowed in a path." : "";
            // This runs on every check, so a valid name sets an empty message in place of an
            // earlier error.
            errorProviderBase.SetError(txtName, error);
            return error.Length == 0;
        }
    }
}
