/*
 * Wraps a CefSharp Chromium control so the shared page script can drive element operations. When a
 * page finishes loading, the script and the current short-XPath options are evaluated again.
 * Messages the script posts become ShowElementXPath and DocumentKeyDown events, and each element
 * operation builds an ixv call through PageScript and waits for its JSON reply. The target frame
 * is held in a field set beforehand by SetUseSubFrame, so that call must come before the
 * operations it should affect.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;

namespace Ixvivia.Entities
{
    /// <summary>
    /// CEF 浏览器：与 EdgeWebBrowser 同样的元素操作，所在框架事先由 SetUseSubFrame 选定。
    /// </summary>
    public class CefWebBrowser : ChromiumWebBrowser
    {
        /// <summary>
        /// Frame used by every element operation: -1 is the main page, and any other value is an
        /// index into window.frames.
        /// </summary>
        private int frameIndex = -1;
        /// <summary>
        /// Kept so it can be evaluated again after each load, because a freshly injected script
        /// starts with both options false.
        /// </summary>
        private string xpathOptions = PageScript.SetOptions(false, false);

        public CefWebBrowser(string address) : base(address)
        {
            LoadingStateChanged += CefWebBrowser_LoadingStateChanged;
            JavascriptMessageReceived += (s, e) => PageScript.RaiseMessage((string)e.Message, this, ShowElementXPath, DocumentKeyDown);
        }

        public event EventHandler<ShowElementXPathEventArgs> ShowElementXPath;
        public event EventHandler<DocumentKeyDownEventArgs> DocumentKeyDown;
        public event EventHandler<IsLoadingChangedEventArgs> IsLoadingChanged;

        private void CefWebBrowser_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
        {
            if (!e.IsLoading)
            {
                // Evaluated on every finished load because each new document lacks window.ixv. The
                // script's own window.ixv check makes a repeat on the same document do nothing.
                // The options script is sent after it because that script does nothing while
                // window.ixv is undefined.
                EvaluateScriptAsync(PageScript.Source);
                EvaluateScriptAsync(xpathOptions);
            }
            IsLoadingChanged?.Invoke(this, new IsLoadingChangedEventArgs(e.IsLoading));
        }

        /// <summary>
        /// 之后的元素操作在哪个子框架中进行，-1 为主页面。
        /// </summary>
        public void SetUseSubFrame(int frameIndex) { this.frameIndex = frameIndex; }

        public void SetXPathOptions(bool useClassNameFirstly, bool useTextFirstly)
        {
            xpathOptions = PageScript.SetOptions(useClassNameFirstly, useTextFirstly);
            // Applied to the current page at once, and also stored for later loads.
            EvaluateScriptAsync(xpathOptions);
        }

        public JsMessage HighlightElement(string xpath) { return Run(PageScript.Call("highlight", frameIndex, xpath)); }
        /// <summary>
        /// Ignores the frame: the outlines to restore were recorded by highlight in the main page's
        /// ixv instance.
        /// </summary>
        public JsMessage CancelHighlightElement() { return Run("ixv.cancel()"); }
        public JsMessage ScrollIntoView(string xpath) { return Run(PageScript.Call("scroll", frameIndex, xpath)); }
        public JsMessage ClickElement(string xpath) { return Run(PageScript.Call("click", frameIndex, xpath)); }
        public JsMessage SetText(string xpath, string text) { return Run(PageScript.Call("setText", frameIndex, xpath, text)); }
        public JsMessage SetFocus(string xpath) { return Run(PageScript.Call("focus", frameIndex, xpath)); }
        public JsMessage SetAttributeValue(string xpath, string attributeName, string value) { return Run(PageScript.Call("setAttr", frameIndex, xpath, attributeName, value)); }
        public JsMessage SelectListItem(string xpath, string item) { return Run(PageScript.Call("select", frameIndex, xpath, item)); }

        /// <summary>
        /// Blocks until the script answers and pumps Windows messages meanwhile so the window stays
        /// responsive. The reply's success flag, result and message go to JsMessage.Create, which
        /// parses the result as the ixv JSON string.
        /// </summary>
        private JsMessage Run(string script)
        {
            var task = EvaluateScriptAsync(script);
            while (!task.IsCompleted)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
            var response = task.Result;
            return JsMessage.Create(response.Success, response.Result, response.Message);
        }
    }
}
