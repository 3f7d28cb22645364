/*
 * Edits a task's login request: the URL to visit, the method (GET or POST) and the post data. Each
 * control's change handler copies its value into the bound Task and raises OnListChanged.
 * BindDataSource loads the values while the task field is null, so the handlers return early. It
 * sets the task last.
 */
using System;
using System.Windows.Forms;

using Dranetra.Common;
using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 任务登录请求编辑控件：访问网址、请求方法和提交的数据。
    /// </summary>
    public class TaskLoginEditor : EditorControlBase, IBindDataSource<Task>
    {
        private TextBox txtVisitUrl;
        private ComboBox cbRequestMethod;
        private TextBox txtRequestPostData;
        private Task task;

        public TaskLoginEditor()
        {
            TaskEditorLayout.PlaceLabel(this, "Login URL", 8, 8);
            txtVisitUrl = TaskEditorLayout.Place(this, new TextBox { Name = "txtVisitUrl" }, 100, 8, 600);
            TaskEditorLayout.PlaceLabel(this, "Method", 8, 36);
            // DropDownList limits the choice to the two string items added below, which is why the
            // handler can cast SelectedItem to string.
            cbRequestMethod = TaskEditorLayout.Place(this, new ComboBox { Name = "cbRequestMethod", DropDownStyle = ComboBoxStyle.DropDownList }, 100, 36, 100);
            cbRequestMethod.Items.AddRange(new object[] { "GET", "POST" });
            TaskEditorLayout.PlaceLabel(this, "Post data", 8, 64);
            txtRequestPostData = TaskEditorLayout.Place(this, new TextBox { Name = "txtRequestPostData" }, 100, 64, 600);
            txtVisitUrl.TextChanged += delegate (object sender, EventArgs e)
            {
                if (task == null) return;
                task.LoginVisitUrl = txtVisitUrl.Text;
                OnListChanged(e);
            };
            cbRequestMethod.SelectedIndexChanged += delegate (object sender, EventArgs e)
            {
                if (task == null) return;
                task.LoginRequestMethod = (string)cbRequestMethod.SelectedItem;
                OnListChanged(e);
            };
            txtRequestPostData.TextChanged += delegate (object sender, EventArgs e)
            {
                if (task == null) return;
                // Post data is stored whatever method is chosen, GET included.
                task.LoginRequestPostData = txtRequestPostData.Text;
                OnListChanged(e);
            };
        }

        public void BindDataSource(Task dataSource)
        {
            task = null;
            txtVisitUrl.Text = dataSource.LoginVisitUrl;
            // The method is selected by matching the task's string against the two items.
            cbRequestMethod.SelectedItem = dataSource.LoginRequestMethod;
            txtRequestPostData.Text = dataSource.LoginRequestPostData;
            task = dataSource;
        }
    }
}
