/*
 * Downloads a URL's bytes asynchronously with a WebClient while a progress dialog waits, then
 * returns the bytes to the caller. DownloadFile resets three shared fields, starts the download
 * with the WaitingWorker as user state, and hands WaitingWorker_Work to DoAction with the progress
 * form type and the title. The WebClient handlers write the shared fields: progress events pass
 * the percentage and the status text to the worker, and the completion handler stores either the
 * error or the bytes and the finished flag. The polling loop reads those fields to stop, rethrow
 * or cancel.
 */
using Dranetra.Windows;
using System;
using System.Net;
using System.Windows.Forms;

namespace Dranetra.Common
{
    /// <summary>
    /// 带进度条的异步文件下载器
    /// </summary>
    public class DownloadWaitingWorker
    {
        /// <summary>
        /// The client is created once with both handlers attached, so every DownloadFile call on
        /// this instance reuses it.
        /// </summary>
        private WebClient webClient;
        private string title;
        private string statusText;

        /// <summary>
        /// These three fields are shared between the WebClient handlers and the polling loop, and
        /// DownloadFile resets them before each download.
        /// </summary>
        private bool downloadFinished;
        private byte[] downloadedBytes;
        private Exception downloadException;

        public DownloadWaitingWorker(string title, string statusText)
        {
            webClient = new WebClient();
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(WebClient_DownloadProgressChanged);
            webClient.DownloadDataCompleted += new DownloadDataCompletedEventHandler(WebClient_DownloadDataCompleted);
            this.title = title;
            this.statusText = statusText;
        }

        /// <summary>
        /// 用WebClient中定义的DownloadData异步方法下载
        /// </summary>
        /// <param name="url">文件下载地址</param>
        /// <returns>下载的文件字节数组</returns>
        public byte[] DownloadFile(string url)
        {
            downloadFinished = false;
            downloadException = null;
            downloadedBytes = null;
            WaitingWorker waitingWorker = new WaitingWorker();
            // The worker is passed as user state so the progress handler can cast e.UserState back
            // to it.
            webClient.DownloadDataAsync(new Uri(url), waitingWorker);
            waitingWorker.DoAction(new Action<WebClient, WaitingWorker>(WaitingWorker_Work), WaitingFormType.ProgressForm, this.title, webClient, waitingWorker);
            // This holds bytes only if the completion handler saw no error; otherwise it keeps the
            // null set by the reset above.
            return downloadedBytes;
        }

        /// <summary>
        /// 阻塞工作线程直到下载任务为完成状态
        /// </summary>
        private void WaitingWorker_Work(WebClient webClient, WaitingWorker waitingWorker)
        {
            // The loop has three exits: a cancellation cancels the client and throws
            // DownloadCancelledException, a stored result breaks out, and a stored error is
            // rethrown. Cancellation is checked first, so it wins when several are pending.
            while (true)
            {
                if (waitingWorker.IsCancelled())
                {
                    webClient.CancelAsync();
                    throw new DownloadCancelledException();
                }
                if (downloadFinished)
                {
                    break;
                }
                if (downloadException != null)
                {
                    throw downloadException;
                }
            }
        }

        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            var waitingWorker = e.UserState as WaitingWorker;
            // The percentage fits an int for any size; an unknown length (-1) keeps the maximum at -1.
            waitingWorker.ReportProgessValue(e.ProgressPercentage, e.TotalBytesToReceive < 0 ? -1 : 100);
            waitingWorker.ReportProgessStatus(statusText);
        }

        private void WebClient_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            // On error the finished flag stays false, so the polling loop leaves through its error
            // check instead.
            if (e.Error != null)
            {
                downloadException = e.Error;
                return;
            }
            downloadedBytes = e.Result;
            downloadFinished = true;
        }


    }

    /// <summary>
    /// 取消下载异常
    /// </summary>
    public class DownloadCancelledException : Exception
    {  }
}
