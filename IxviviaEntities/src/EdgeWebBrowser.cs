/*
 * Hosts a WebView2 control that drives the same page script as the CEF browser. Once the core is
 * initialized, the script is registered for every new document and script messages become
 * ShowElementXPath and DocumentKeyDown events. Navigation start and completion set IsLoading and
 * raise IsLoadingChanged, and the short-XPath options are reapplied on each completed navigation.
 * Each element operation takes the frame index as an argument, builds an ixv call through
 * PageScript, and blocks while pumping messages until the reply is turned into a JsMessage. If
 * initialization fails, none of the handlers are attached.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;

namespace Ixvivia.Entities
{
    /// <summary>
    /// Edge（WebView2）浏览器：页面脚本报告鼠标下的元素和按键，按 XPath 在指定框架中操作元素。
    /// </summary>
    public class EdgeWebBrowser : Microsoft.Web.WebView2.WinForms.WebView2
    {
        /// <summary>
        /// Stored so it can be re-run after every completed navigation, since each new document
        /// starts with default options.
        /// </summary>
        private string xpathOptions = PageScript.SetOptions(false, false);

        public EdgeWebBrowser()
        {
            CoreWebView2InitializationCompleted += EdgeWebBrowser_CoreWebView2InitializationCompleted;
        }

        public bool IsLoading { get; private set; }

        public event EventHandler<ShowElementXPathEventArgs> ShowElementXPath;
        public event EventHandler<DocumentKeyDownEventArgs> DocumentKeyDown;
        public event EventHandler<IsLoadingChangedEventArgs> IsLoadingChanged;

        private void EdgeWebBrowser_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            // On failure nothing is hooked up, so IsLoading never changes and no events are
            // raised.
            if (!e.IsSuccess) return;
            // Registered once and run by WebView2 for each new document, so no per-load injection
            // is needed here.
            CoreWebView2.AddScriptToExecuteOnDocumentCreatedAsync(PageScript.Source);
            CoreWebView2.WebMessageReceived += (s, a) => PageScript.RaiseMessage(a.TryGetWebMessageAsString(), this, ShowElementXPath, DocumentKeyDown);
            CoreWebView2.NavigationStarting += (s, a) => SetLoading(true);
            CoreWebView2.NavigationCompleted += (s, a) =>
            {
                // Sent before listeners hear that loading ended, so short XPaths reported
                // afterwards already follow the current options.
                ExecuteScriptAsync(xpathOptions);
                SetLoading(false);
            };
        }

        /// <summary>
        /// 没有内核时由默认过程处理 WM_PAINT：WebView2 自己的处理调用 user32 的 BeginPaint，Mono 上没有此入口。
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_PAINT = 0x000F;
            // Only paint messages arriving while no core exists are diverted. All other messages,
            // and painting once the core exists, go through the WebView2 handling.
            if (m.Msg == WM_PAINT && CoreWebView2 == null)
            {
                DefWndProc(ref m);
                return;
            }
            base.WndProc(ref m);
        }

        private void SetLoading(bool isLoading)
        {
            IsLoading = isLoading;
            IsLoadingChanged?.Invoke(this, new IsLoadingChangedEventArgs(isLoading));
        }

        /// <summary>
        /// 页面报告的短 XPath 是否先用类名、先用文本。
        /// </summary>
        public void SetXPathOptions(bool useClassNameFirstly, bool useTextFirstly)
        {
            xpathOptions = PageScript.SetOptions(useClassNameFirstly, useTextFirstly);
            // Without a core the options are only stored; the NavigationCompleted handler applies
            // them later.
            if (CoreWebView2 != null) ExecuteScriptAsync(xpathOptions);
        }

        public JsMessage HighlightElement(int frameIndex, string xpath) { return Run(PageScript.Call("highlight", frameIndex, xpath)); }
        public JsMessage CancelHighlightElement() { return Run("ixv.cancel()"); }
        public JsMessage ScrollIntoView(int frameIndex, string xpath) { return Run(PageScript.Call("scroll", frameIndex, xpath)); }
        public JsMessage ClickElement(int frameIndex, string xpath) { return Run(PageScript.Call("click", frameIndex, xpath)); }
        public JsMessage SetText(int frameIndex, string xpath, string text) { return Run(PageScript.Call("setText", frameIndex, xpath, text)); }
        public JsMessage SetFocus(int frameIndex, string xpath) { return Run(PageScript.Call("focus", frameIndex, xpath)); }
        public JsMessage SetAttributeValue(int frameIndex, string xpath, string attributeName, string value) { return Run(PageScript.Call("setAttr", frameIndex, xpath, attributeName, value)); }
        public JsMessage SelectListItem(int frameIndex, string xpath, string item) { return Run(PageScript.Call("select", frameIndex, xpath, item)); }

        /// <summary>
        /// 当前页面的 HTML。
        /// </summary>
        public async Task<string> GetSourceAsync()
        {
            // ExecuteScriptAsync returns its result as JSON, so the HTML arrives as a quoted JSON
            // string and is deserialized back to plain text.
            return JsonConvert.DeserializeObject<string>(await ExecuteScriptAsync("document.documentElement.outerHTML"));
        }

        /// <summary>
        /// 执行脚本并等它答复；WebView2 在界面线程上答复，所以等待时处理消息。
        /// </summary>
        private JsMessage Run(string script)
        {
            try
            {
                var task = ExecuteScriptAsync(script);
                while (!task.IsCompleted)
                {
                    Application.DoEvents();
                    Thread.Sleep(1);
                }
                // The ixv reply is itself a JSON string, which ExecuteScriptAsync serializes
                // again. It is unwrapped once here and then parsed as an object by
                // JsMessage.Create.
                return JsMessage.Create(true, JsonConvert.DeserializeObject<string>(task.Result), null);
            }
            catch (Exception ex)
            {
                // Any failure, including a reply that JsMessage.Create cannot parse, becomes an
                // unsuccessful message carrying the innermost exception's text.
                return JsMessage.Create(false, null, ex.GetBaseException().Message);
            }
        }
    }
}
