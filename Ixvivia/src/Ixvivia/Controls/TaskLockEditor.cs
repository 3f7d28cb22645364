/*
 * Sets or clears a task's lock password. Lock needs a non-empty entry; it hashes the entry with
 * SHA1Utility and stores the hex string in LockPassword. Clear lock stores an empty string. After
 * either one, the box is emptied, Clear lock is enabled to match IsLocked, and OnListChanged is
 * raised.
 */
using System;
using System.Windows.Forms;

using Dranetra.Common;
using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 任务锁定编辑控件：设置或清除锁定密码，任务中只保存密码的哈希值。
    /// </summary>
    public class TaskLockEditor : EditorControlBase, IBindDataSource<Task>
    {
        private TextBox txtPassword;
        private Button btnLock;
        private Button btnClearLock;
        private Task task;

        public TaskLockEditor()
        {
            TaskEditorLayout.PlaceLabel(this, "Password", 8, 8);
            txtPassword = TaskEditorLayout.Place(this, new TextBox { Name = "txtPassword", UseSystemPasswordChar = true }, 100, 8, 200);
            btnLock = TaskEditorLayout.Place(this, new Button { Name = "btnLock", Text = "Lock" }, 308, 7, 75);
            btnClearLock = TaskEditorLayout.Place(this, new Button { Name = "btnClearLock", Text = "Clear lock" }, 388, 7, 75);
            btnLock.Click += delegate (object sender, EventArgs e)
            {
                // Only emptiness is checked here, so a one-character password is accepted.
                string error = txtPassword.Text.Length == 0 ? "Enter a password." : "";
                errorProviderBase.SetError(txtPassword, error);
                if (error.Length > 0) return;
                // The plain password is never passed on; only its hash is.
                SetLockPassword(SHA1Utility.GetHashHexString(txtPassword.Text));
            };
            btnClearLock.Click += delegate (object sender, EventArgs e)
            {
                SetLockPassword("");
            };
        }

        public void BindDataSource(Task dataSource)
        {
            // The task is set first here, unlike in the other task editors. Nothing reacts to
            // txtPassword changes, so loading needs no null guard.
            task = dataSource;
            txtPassword.Text = "";
            btnClearLock.Enabled = task.IsLocked;
        }

        private void SetLockPassword(string passwordHash)
        {
            task.LockPassword = passwordHash;
            txtPassword.Text = "";
            // This is read back from the task, so the button follows the stored state rather than
            // which button was clicked.
            btnClearLock.Enabled = task.IsLocked;
            OnListChanged(EventArgs.Empty);
        }
    }
}
