// Part of the plain CefSharp stand-in (see IWebBrowser.cs): the browser control, with no layout
// and no script engine.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        private readonly List<string> history = new List<string>();
        private int historyIndex = -1;
        private int loadVersion;
        private string pendingAddress;
        private string source = "";

        public ChromiumWebBrowser(string address)
        {
            pendingAddress = address;
            BackColor = Color.White;
        }

        public bool IsLoading { get; private set; }
        public bool CanGoBack { get { return historyIndex > 0; } }
        public bool CanGoForward { get { return historyIndex < history.Count - 1; } }
        public bool IsBrowserInitialized { get; private set; }
        public double ZoomLevel { get; private set; }

        public event EventHandler IsBrowserInitializedChanged;
        public event EventHandler<AddressChangedEventArgs> AddressChanged;
        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        public event EventHandler<LoadErrorEventArgs> LoadError;
        public event EventHandler<JavascriptMessageReceivedEventArgs> JavascriptMessageReceived;

        /// <summary>
        /// The browser is ready once its window exists; an address given before then loads now.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsBrowserInitialized) return;
            IsBrowserInitialized = true;
            IsBrowserInitializedChanged?.Invoke(this, EventArgs.Empty);
            if (!string.IsNullOrEmpty(pendingAddress)) Load(pendingAddress);
        }

        public void Load(string url)
        {
            if (!IsBrowserInitialized)
            {
                pendingAddress = url;
                return;
            }
            history.RemoveRange(historyIndex + 1, history.Count - historyIndex - 1);
            history.Add(url);
            historyIndex = history.Count - 1;
            Navigate(url);
        }

        public void Back()
        {
            if (CanGoBack) Navigate(history[--historyIndex]);
        }

        public void Forward()
        {
            if (CanGoForward) Navigate(history[++historyIndex]);
        }

        /// <summary>
        /// CefSharp's Reload(true) bypasses the cache; this stub ignores ignoreCache and fetches
        /// the current history entry again.
        /// </summary>
        public void Reload(bool ignoreCache)
        {
            if (historyIndex >= 0) Navigate(history[historyIndex]);
        }

        /// <summary>
        /// Drops the answer of the load under way.
        /// </summary>
        public void Stop()
        {
            if (!IsLoading) return;
            loadVersion++;
            SetLoading(false);
        }

        /// <summary>
        /// No page element takes input here, so there is nothing to paste into.
        /// </summary>
        public void Paste() { }

        public void SetZoomLevel(double zoomLevel)
        {
            ThrowIfNotInitialized();
            ZoomLevel = zoomLevel;
        }

        public Task<string> GetSourceAsync() { return Task.FromResult(source); }

        public Task<JavascriptResponse> EvaluateScriptAsync(string script)
        {
            ThrowIfNotInitialized();
            return Task.FromResult(new JavascriptResponse { Success = false, Message = "No script engine in the CEF stand-in." });
        }

        /// <summary>
        /// Like the engine, zoom and script calls are refused until the browser is initialised.
        /// </summary>
        private void ThrowIfNotInitialized()
        {
            if (!IsBrowserInitialized) throw new InvalidOperationException("The browser is not initialised yet.");
        }

        private void Navigate(string url)
        {
            var version = ++loadVersion;
            // This stub raises AddressChanged on the calling thread and finishes the load on the
            // caller's synchronisation context. CefSharp raises these events on its own thread, so
            // handlers there must marshal to the UI thread.
            AddressChanged?.Invoke(this, new AddressChangedEventArgs(url));
            SetLoading(true);
            var scheduler = SynchronizationContext.Current != null ? TaskScheduler.FromCurrentSynchronizationContext() : TaskScheduler.Current;
            Task.Run(() => Read(url)).ContinueWith(t =>
            {
                if (version != loadVersion || IsDisposed) return;
                if (t.IsFaulted)
                {
                    source = "";
                    LoadError?.Invoke(this, new LoadErrorEventArgs(url, t.Exception.GetBaseException().Message));
                }
                else
                {
                    source = t.Result;
                }
                Invalidate();
                SetLoading(false);
            }, scheduler);
        }

        private static string Read(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri)) uri = new Uri("http://" + url);
            if (uri.IsFile) return File.ReadAllText(uri.LocalPath);
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                return client.DownloadString(uri);
            }
        }

        private void SetLoading(bool loading)
        {
            IsLoading = loading;
            LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(CanGoBack, CanGoForward, loading));
        }

        /// <summary>
        /// With no layout engine, the page is shown as its source text.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, source, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
