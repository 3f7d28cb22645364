// Plain stand-in for the CEF browser engine (CefSharp.WinForms), written from this project's
// callers only; it is not the real library and is not served. It reads a file: address from disk
// and any other (http, https; one that is not absolute is taken as http://) with WebClient, keeps a
// back/forward history, raises the address, loading and load-error events and gives the page
// source. It has no layout and no script engine: the page source is drawn as plain text, and every
// script call answers a failed response. As in the engine, zoom and script calls throw before the
// browser is initialised.
using System;
using System.Threading.Tasks;

namespace CefSharp
{
    /// <summary>
    /// The browser operations the project calls.
    /// </summary>
    public interface IWebBrowser
    {
        void Stop();
        void Reload(bool ignoreCache);
        void Back();
        void Forward();
        void Paste();
        Task<string> GetSourceAsync();
    }

    public class AddressChangedEventArgs : EventArgs
    {
        public AddressChangedEventArgs(string address) { Address = address; }
        public string Address { get; }
    }

    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(bool canGoBack, bool canGoForward, bool isLoading)
        {
            CanGoBack = canGoBack;
            CanGoForward = canGoForward;
            IsLoading = isLoading;
        }
        public bool CanGoBack { get; }
        public bool CanGoForward { get; }
        public bool IsLoading { get; }
    }

    public class LoadErrorEventArgs : EventArgs
    {
        public LoadErrorEventArgs(string failedUrl, string errorText)
        {
            FailedUrl = failedUrl;
            ErrorText = errorText;
        }
        public string FailedUrl { get; }
        public string ErrorText { get; }
    }

    /// <summary>
    /// A message posted by page script; the stand-in runs no script, so it never raises one.
    /// </summary>
    public class JavascriptMessageReceivedEventArgs : EventArgs
    {
        public JavascriptMessageReceivedEventArgs(object message) { Message = message; }
        public object Message { get; }
    }

    /// <summary>
    /// The answer to a script call.
    /// </summary>
    public class JavascriptResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public object Result { get; set; }
    }
}
