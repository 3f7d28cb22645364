/*
 * Edits how a task publishes its results: the database type (one of every DatabaseType value), the
 * connection string, whether a stored procedure is used, the target, and whether results are
 * published directly. Each control writes its value into the bound Task and raises OnListChanged.
 * A target change raises PublicationTargetChanged first. BindDataSource fills the controls while
 * the task field is null, so nothing fires during loading, and then attaches the task.
 */
using System;
using System.Windows.Forms;

using Dranetra.Common;
using Ixvivia.Entities;
using Ixvivia.Plugin;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 结果发布编辑控件：数据库类型、连接字符串、存储过程、发布目标和直接发布。
    /// </summary>
    public class TaskResultEditor : EditorControlBase, IBindDataSource<Task>
    {
        private ComboBox cbDatabaseType;
        private TextBox txtConnectionString;
        private CheckBox chkUseProcedure;
        private TextBox txtPublishingTarget;
        private CheckBox chkPublishResultDircetly;
        private Task task;

        /// <summary>
        /// 发布目标（表或存储过程）改变。
        /// </summary>
        public event EventHandler PublicationTargetChanged;

        public TaskResultEditor()
        {
            TaskEditorLayout.PlaceLabel(this, "Database", 8, 8);
            cbDatabaseType = TaskEditorLayout.Place(this, new ComboBox { Name = "cbDatabaseType", DropDownStyle = ComboBoxStyle.DropDownList }, 120, 8, 160);
            // The items are the enum values themselves, not strings. So SelectedItem unboxes with
            // a plain cast, and BindDataSource can select by the task's value.
            foreach (DatabaseType type in Enum.GetValues(typeof(DatabaseType)))
                cbDatabaseType.Items.Add(type);
            TaskEditorLayout.PlaceLabel(this, "Connection", 8, 36);
            txtConnectionString = TaskEditorLayout.Place(this, new TextBox { Name = "txtConnectionString" }, 120, 36, 600);
            chkUseProcedure = TaskEditorLayout.Place(this, new CheckBox { Name = "chkUseProcedure", Text = "Use procedure" }, 120, 64, 300);
            TaskEditorLayout.PlaceLabel(this, "Target", 8, 92);
            txtPublishingTarget = TaskEditorLayout.Place(this, new TextBox { Name = "txtPublishingTarget" }, 120, 92, 300);
            chkPublishResultDircetly = TaskEditorLayout.Place(this, new CheckBox { Name = "chkPublishResultDircetly", Text = "Publish directly" }, 120, 120, 300);
            cbDatabaseType.SelectedIndexChanged += delegate (object sender, EventArgs e)
            {
                if (task == null) return;
                // The selected item is a boxed DatabaseType and is unboxed straight into the task.
                task.DatabaseType = (DatabaseType)cbDatabaseType.SelectedItem;
                OnListChanged(e);
            };
            txtConnectionString.TextChanged += delegate (object sender, EventArgs e)
            {
                if (task == null) return;
                task.ConnectionString = txtConnectionString.Text;
                OnListChanged(e);
            };
            chkUseProcedure.CheckedChanged += delegate (object sender, EventArgs e)
            {
                if (task == null) return;
                task.UseProcedure = chkUseProcedure.Checked;
                OnListChanged(e);
            };
            txtPublishingTarget.TextChanged += delegate (object sender, EventArgs e)
            {
                if (task == null) return;
                task.PublishingTarget = txtPublishingTarget.Text;
                // This is raised before OnListChanged, and after the new target is stored in the
                // task, so its listeners can read it from there.
                PublicationTargetChanged?.Invoke(this, e);
                OnListChanged(e);
            };
            chkPublishResultDircetly.CheckedChanged += delegate (object sender, EventArgs e)
            {
                if (task == null) return;
                task.PublishResultDircetly = chkPublishResultDircetly.Checked;
                OnListChanged(e);
            };
        }

        public void BindDataSource(Task dataSource)
        {
            task = null;
            // Selection matches on the boxed enum value's equality, so the task's current type is
            // found among the items.
            cbDatabaseType.SelectedItem = dataSource.DatabaseType;
            txtConnectionString.Text = dataSource.ConnectionString;
            chkUseProcedure.Checked = dataSource.UseProcedure;
            txtPublishingTarget.Text = dataSource.PublishingTarget;
            chkPublishResultDircetly.Checked = dataSource.PublishResultDircetly;
            // The task is attached last, so none of the assignments above are written back or
            // reported as changes.
            task = dataSource;
        }
    }
}
