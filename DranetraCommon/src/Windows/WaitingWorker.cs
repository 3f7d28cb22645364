/*
 * Runs a two-argument action on a background thread while a modal progress dialog blocks the
 * caller. DoAction builds the dialog, starts the worker thread once the dialog is shown, and the
 * worker closes the dialog when the action ends; any exception from the action is then rethrown on
 * the calling thread. While it runs, the action can report progress and status, which are posted
 * to the dialog with BeginInvoke, and can poll IsCancelled, which the dialog's Cancel button sets.
 * The dialog and its controls are fields shared by these calls, and each DoAction replaces them.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Dranetra.Windows
{
    /// <summary>
    /// 等待窗口的样式
    /// </summary>
    public enum WaitingFormType
    {
        ProgressForm
    }

    /// <summary>
    /// 在后台线程中执行操作，同时显示可取消的等待窗口
    /// </summary>
    public class WaitingWorker
    {
        private Form waitingForm;
        private ProgressBar progressBar;
        private Label statusLabel;
        /// <summary>
        /// Written by the Cancel button on the UI thread and read by the worker through
        /// IsCancelled; volatile makes the worker see the write.
        /// </summary>
        private volatile bool cancelled;

        /// <summary>
        /// 在后台线程中执行操作，操作结束前显示等待窗口；操作抛出的异常在调用线程中重新抛出
        /// </summary>
        public void DoAction<T1, T2>(Action<T1, T2> action, WaitingFormType formType, string title, T1 arg1, T2 arg2)
        {
            // Reset so that a cancel from an earlier run does not carry over.
            cancelled = false;
            // Set by the worker thread's lambda before it posts Close, and read here only after
            // ShowDialog has returned.
            Exception actionException = null;
            using (waitingForm = CreateForm(title))
            {
                // Starting the thread from Shown ensures the dialog's handle exists before the
                // worker calls BeginInvoke on it.
                waitingForm.Shown += (sender, e) =>
                {
                    var thread = new Thread(() =>
                    {
                        try
                        {
                            action(arg1, arg2);
                        }
                        catch (Exception ex)
                        {
                            actionException = ex;
                        }
                        // Close must run on the UI thread, so it is posted there; closing ends the
                        // ShowDialog call below.
                        waitingForm.BeginInvoke(new Action(waitingForm.Close));
                    });
                    // A background thread does not keep the process alive if the application exits
                    // first.
                    thread.IsBackground = true;
                    thread.Start();
                };
                // Blocks the caller while still pumping messages until the worker closes the
                // dialog; the using block then disposes it.
                waitingForm.ShowDialog();
            }
            if (actionException != null)
                ExceptionDispatchInfo.Capture(actionException).Throw();
        }

        /// <summary>
        /// 用户是否已取消
        /// </summary>
        public bool IsCancelled()
        {
            // The action must poll this itself; Cancel neither stops the thread nor closes the
            // dialog.
            return cancelled;
        }

        /// <summary>
        /// 报告进度，maximum小于等于0表示总量未知
        /// </summary>
        public void ReportProgessValue(int value, int maximum)
        {
            UpdateForm(() =>
            {
                // A maximum of 0 or less switches the bar to marquee and ignores value.
                if (maximum <= 0)
                {
                    progressBar.Style = ProgressBarStyle.Marquee;
                    return;
                }
                progressBar.Style = ProgressBarStyle.Continuous;
                progressBar.Maximum = maximum;
                // Value is clamped into 0..maximum because ProgressBar rejects out-of-range
                // values: 150 of 100 shows 100, and -5 shows 0.
                progressBar.Value = Math.Max(0, Math.Min(value, maximum));
            });
        }

        /// <summary>
        /// 报告状态文字
        /// </summary>
        public void ReportProgessStatus(string status)
        {
            UpdateForm(() => statusLabel.Text = status);
        }

        private void UpdateForm(Action update)
        {
            Form form = waitingForm;
            // Updates are posted to the UI thread; calls made before the dialog has a handle, or
            // after DoAction has disposed it, are dropped.
            if (form != null && form.IsHandleCreated && !form.IsDisposed)
                form.BeginInvoke(update);
        }

        private Form CreateForm(string title)
        {
            // ControlBox is false, so the dialog has no close box and is ended by the worker's
            // Close call.
            var form = new Form
            {
                Text = title,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterScreen,
                ControlBox = false,
                ShowInTaskbar = false,
                ClientSize = new Size(360, 100)
            };
            statusLabel = new Label { Location = new Point(12, 10), Size = new Size(336, 20) };
            progressBar = new ProgressBar { Location = new Point(12, 35), Size = new Size(336, 20), Style = ProgressBarStyle.Marquee };
            var cancelButton = new Button { Text = "Cancel", Location = new Point(273, 65), Size = new Size(75, 25) };
            cancelButton.Click += (sender, e) =>
            {
                cancelled = true;
                // Disabled after one click because further clicks change nothing; the dialog stays
                // open until the action returns.
                cancelButton.Enabled = false;
            };
            form.Controls.AddRange(new Control[] { statusLabel, progressBar, cancelButton });
            return form;
        }
    }
}
