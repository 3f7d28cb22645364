/*
 * Checks a typed password against a task's lock: the SHA-1 hex hash of the input must equal the
 * bound task's LockPassword, and only then is TaskUnlocked raised. BindDataSource has to supply
 * the task before the Unlock button is used.
 */
using System;
using System.Windows.Forms;

using Dranetra.Common;
using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 任务解锁控件：输入的密码与任务的锁定密码相符时发出 TaskUnlocked 事件。
    /// </summary>
    public class TaskUnlockEditor : EditorControlBase, IBindDataSource<Task>
    {
        private SmartTextBox txtPassword;
        private Button btnUnlock;
        /// <summary>
        /// Set only by BindDataSource; the click handler reads its LockPassword.
        /// </summary>
        private Task task;

        /// <summary>
        /// 输入的密码正确，任务已解锁。
        /// </summary>
        public event EventHandler TaskUnlocked;

        public TaskUnlockEditor()
        {
            TaskEditorLayout.PlaceLabel(this, "Password", 8, 8);
            txtPassword = TaskEditorLayout.Place(this, new SmartTextBox { Name = "txtPassword", UseSystemPasswordChar = true }, 100, 8, 200);
            btnUnlock = TaskEditorLayout.Place(this, new Button { Name = "btnUnlock", Text = "Unlock" }, 308, 7, 75);
            // Pressing Enter in the password box runs the same check as clicking Unlock.
            txtPassword.EnterPress += delegate { btnUnlock.PerformClick(); };
            btnUnlock.Click += delegate (object sender, EventArgs e)
            {
                bool matched = SHA1Utility.GetHashHexString(txtPassword.Text) == task.LockPassword;
                errorProviderBase.SetError(txtPassword, matched ? "" : "The password is wrong.");
                // The box is emptied after every attempt, right or wrong, before the event is
                // raised.
                txtPassword.Text = "";
                if (matched)
                    TaskUnlocked?.Invoke(this, e);
            };
        }

        public void BindDataSource(Task dataSource)
        {
            task = dataSource;
        }
    }
}
