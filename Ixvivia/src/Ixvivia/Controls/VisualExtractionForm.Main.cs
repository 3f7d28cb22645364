/*
 * Drives two interchangeable browser engines, Edge WebView2 and CEF, behind one set of toolbar
 * handlers. Each handler checks webBrowserCore and calls the matching control, and CEF events are
 * posted onto the UI thread with BeginInvoke. Element reports reset rangeManager, whose XPath is
 * shown with a frame prefix and can be tried back in the page. RunOnElement routes each page call
 * to the active engine and returns a JsMessage, which ShowJsMessage turns into status text.
 * Element actions run singly or as a polling loop that waits in short delays and watches
 * operationStopped. Config is loaded in the constructor and saved on close.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CefSharp;
using HtmlAgilityPack;
using Ixvivia.Entities;
using Ixvivia.Plugin;
using Microsoft.Web.WebView2.Core;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 可视化提取窗口：浏览网页，页面报告鼠标下元素的 XPath 和 HTML，扩大缩小其范围后复制到当前标签页的
    /// 导航规则、提取规则或元素操作中。关闭时规则经 NavigationRules、ExtractionRules、ElementActions 交回。
    /// </summary>
    public partial class VisualExtractionForm
    {
        /// <summary>
        /// 由元素文字得出的规则名的最大长度（按 SubStrUtf8 计，宽字符计为 2）。
        /// </summary>
        private const int MaxRuleNameLength = 30;

        /// <summary>
        /// The combo box items are built from this array in the same order, so
        /// cbZoomLevel.SelectedIndex indexes straight into it.
        /// </summary>
        private static readonly int[] ZoomPercents = { 50, 75, 100, 125, 150, 200 };

        private readonly Config config;
        private readonly string startingUrl;
        /// <summary>
        /// Holds the last reported element's full and short XPath and the current range.
        /// ShowElement resets it, while ChangeRange and the full-XPath checkbox read from it.
        /// </summary>
        private readonly XPathRangeManager rangeManager = new XPathRangeManager();
        private CefWebBrowser cefWebBrowser;
        /// <summary>
        /// The engine in use. It starts as Edge until Load applies the radio buttons.
        /// </summary>
        private WebBrowserCore webBrowserCore = WebBrowserCore.Edge;
        /// <summary>
        /// SwitchWebBrowserCore returns early while this is false, so no engine is started or
        /// created before the form has loaded.
        /// </summary>
        private bool loaded;
        /// <summary>
        /// The designer's status text, restored when a tip or the range-links message is cleared.
        /// </summary>
        private string defaultMessage;

        // 页面最近报告的元素
        private int elementFrameIndex = -1;
        /// <summary>
        /// Raw HTML of the last reported element, never null. It is the source for a rule name when
        /// nothing is selected in the HTML box.
        /// </summary>
        private string elementHtml = "";

        /// <summary>
        /// 元素已锁定：页面再报告的元素不显示（页面中按 F2 切换），以便把鼠标移出页面去复制。
        /// </summary>
        private bool elementLocked;

        /// <summary>
        /// 复制按钮上按下了 Shift（按住 Shift 点复制按钮时替换选中规则的 XPath，而不是新建规则）。
        /// </summary>
        private bool shiftPressed;

        /// <summary>
        /// Set by the stop button and by closing, and cleared when PerformAllActions starts. The
        /// action loop and WaitForManualOperation poll it between steps.
        /// </summary>
        private bool operationStopped;
        /// <summary>
        /// Set by the finish link. WaitForManualOperation clears it on entry and then waits for it.
        /// </summary>
        private bool manualOperationFinished;

        /// <summary>
        /// Configures controls and wires editor events, but creates no browser; that happens once
        /// Load runs. navigationRules must not be null, since its Count is read.
        /// </summary>
        public VisualExtractionForm(string url, List<NavigationRule> navigationRules, List<ExtractionRule> extractionRules, List<ElementAction> elementActions)
        {
            InitializeComponent();
            config = Config.Load();
            // A null url becomes empty, which Navigate ignores.
            startingUrl = url ?? "";
            txtURL.Text = startingUrl;
            defaultMessage = statusLabelMessage.Text;
            cbZoomLevel.Items.AddRange(ZoomPercents.Select(p => (object)(p + "%")).ToArray());
            // Selects 100% by looking it up in ZoomPercents, so the default still holds if the
            // list changes.
            cbZoomLevel.SelectedIndex = Array.IndexOf(ZoomPercents, 100);
            visualNavigationRuleEditor.Dock = visualExtractionRuleEditor.Dock = visualElementActionEditor.Dock = DockStyle.Fill;
            visualNavigationRuleEditor.Rules = navigationRules;
            visualExtractionRuleEditor.Rules = extractionRules;
            visualElementActionEditor.Rules = elementActions;
            visualNavigationRuleEditor.SelectedRuleChanged += delegate { UpdateCurrentLayer(); };
            visualNavigationRuleEditor.TestXPath += visualEditor_TestXPath;
            visualExtractionRuleEditor.TestXPath += visualEditor_TestXPath;
            visualElementActionEditor.TestElementAction += visualElementActionEditor_TestElementAction;
            UpdateCurrentLayer();
            // The button that creates the first navigation rule is shown only while there are
            // none.
            btnEditNavigationRules.Visible = navigationRules.Count == 0;
            // Range links apply only on the navigation tab. Their EnabledChanged handler unchecks
            // them whenever this disables them.
            chkUseRangeLinks.Enabled = tabControl.SelectedTab == tabPageNavigationRules;
            // A saved size is applied only when both values are positive, so a config without one
            // keeps the designer size.
            if (config.VisualExtractionFormWidth > 0 && config.VisualExtractionFormHeight > 0)
            {
                WindowState = FormWindowState.Normal;
                Size = new Size(config.VisualExtractionFormWidth, config.VisualExtractionFormHeight);
            }
        }

        /// <summary>
        /// These stay null until FormClosing fills them from the editors.
        /// </summary>
        public List<NavigationRule> NavigationRules { get; private set; }
        public List<ExtractionRule> ExtractionRules { get; private set; }
        public List<ElementAction> ElementActions { get; private set; }

        #region 浏览器内核

        private void VisualExtractionForm_Load(object sender, EventArgs e)
        {
            loaded = true;
            // The engine is chosen only now, because SwitchWebBrowserCore ignored any radio-button
            // change before loaded was set.
            SwitchWebBrowserCore(rbCef.Checked ? WebBrowserCore.Cef : WebBrowserCore.Edge);
        }

        private void rbEdge_CheckedChanged(object sender, EventArgs e)
        {
            if (rbEdge.Checked)
                SwitchWebBrowserCore(WebBrowserCore.Edge);
        }

        private void rbCef_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCef.Checked)
                SwitchWebBrowserCore(WebBrowserCore.Cef);
        }

        /// <summary>
        /// 换用内核：Edge 未装时按 EdgeCoreNotInstalled 处理；CEF 初次使用时建好浏览器并打开地址栏的网址。
        /// </summary>
        private void SwitchWebBrowserCore(WebBrowserCore core)
        {
            if (!loaded)
                return;
            webBrowserCore = core;
            // Replaces the part of the title before " - " with the engine name, so the title must
            // contain " - ". For example, "Use Edge web engine - X" becomes "Use CEF web engine -
            // X".
            Text = "Use " + (core == WebBrowserCore.Edge ? "Edge" : "CEF") + " web engine" + Text.Substring(Text.IndexOf(" - "));
            if (core == WebBrowserCore.Edge)
            {
                // The other engine is stopped and hidden, not disposed, so switching back shows
                // its page again.
                if (cefWebBrowser != null)
                {
                    ((IWebBrowser)cefWebBrowser).Stop();
                    cefWebBrowser.Visible = false;
                }
                edgeWebBrowser.Visible = true;
                // An already initialized WebView2 only needs to be shown.
                if (edgeWebBrowser.CoreWebView2 != null)
                    return;
                if (!Edge.CheckEdgeCoreInstalled())
                {
                    EdgeCoreNotInstalled();
                    return;
                }
                // Initialization finishes asynchronously in
                // edgeWebBrowser_CoreWebView2InitializationCompleted. The continuation reads the
                // task's exception so a fault is observed rather than left unobserved.
                edgeWebBrowser.EnsureCoreWebView2Async().ContinueWith(t => t.Exception);
                return;
            }
            edgeWebBrowser.Visible = false;
            if (edgeWebBrowser.CoreWebView2 != null)
                edgeWebBrowser.Stop();
            if (cefWebBrowser == null)
            {
                // The CEF browser is created once, on first use, starting at the address bar's
                // URL.
                cefWebBrowser = new CefWebBrowser(txtURL.Text.Trim()) { Name = "cefWebBrowser", Dock = DockStyle.Fill };
                // Each CEF handler is posted to the UI thread with BeginInvoke before it touches
                // any control.
                cefWebBrowser.ShowElementXPath += (s, e) => BeginInvoke(new Action(() => ShowElement(e)));
                cefWebBrowser.DocumentKeyDown += (s, e) => BeginInvoke(new Action(() => DocumentKeyDown(e.KeyCode)));
                cefWebBrowser.IsLoadingChanged += (s, e) => BeginInvoke(new Action(() => UpdateLoadingState(e.IsLoading)));
                cefWebBrowser.AddressChanged += (s, e) => BeginInvoke(new Action(() => txtURL.Text = e.Address));
                cefWebBrowser.LoadError += (s, e) => BeginInvoke(new Action(() => ShowMessage(e.ErrorText + ": " + e.FailedUrl, true)));
                // XPath options and zoom are applied only once CEF reports it is initialized,
                // because neither can be set earlier.
                cefWebBrowser.IsBrowserInitializedChanged += (s, e) => BeginInvoke(new Action(() =>
                {
                    SetXPathOptions();
                    SetZoom();
                }));
                pnlBrowser.Controls.Add(cefWebBrowser);
                // Keeps the fill-form hint above the newly added browser control.
                lblFillForm.BringToFront();
            }
            cefWebBrowser.Visible = true;
            SetZoom();
        }

        /// <summary>
        /// Edge 运行时未装：问用户是安装（有随附的安装程序时运行它）还是改用 CEF。
        /// </summary>
        private void EdgeCoreNotInstalled()
        {
            ShowMessage("The Edge WebView2 runtime is not installed.", true);
            var answer = MessageBox.Show(this, WebBrowserCoreUtility.GetDownloadCoreQuestion(WebBrowserCore.Edge), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            var installer = ClientPath.GetWebview2RuntimeFilePath();
            // The installer runs only when the user says Yes and the bundled file exists.
            // Otherwise, including Yes with no installer present, checking rbCef makes its handler
            // switch to CEF.
            if (answer == DialogResult.Yes && File.Exists(installer))
            {
                Process.Start(installer);
                ShowMessage("Installing the Edge WebView2 runtime; open this window again when it is done.", false);
                return;
            }
            rbCef.Checked = true;
        }

        /// <summary>
        /// Runs when WebView2 is ready. A failure is logged and then treated like a missing
        /// runtime.
        /// </summary>
        private void edgeWebBrowser_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            if (!e.IsSuccess)
            {
                SystemUtility.WriteDebugLog("Edge initialization failed: {0}", e.InitializationException?.Message);
                EdgeCoreNotInstalled();
                return;
            }
            // With the non-popup option on, a link that would open a new window loads in this view
            // instead. With it off, the request is left to WebView2.
            edgeWebBrowser.CoreWebView2.NewWindowRequested += (s, a) =>
            {
                if (!chkAutoViewInNonPopup.Checked)
                    return;
                a.Handled = true;
                edgeWebBrowser.CoreWebView2.Navigate(a.Uri);
            };
            edgeWebBrowser.SetXPathOptions(chkUseClassNameFirstly.Checked, chkUseTextFirstly.Checked);
            SetZoom();
            // The first Edge page loads here, because Navigate skips Edge until CoreWebView2
            // exists.
            Navigate(txtURL.Text);
        }

        private void edgeWebBrowser_SourceChanged(object sender, CoreWebView2SourceChangedEventArgs e)
        {
            // Keeps the address bar in step with the page, including after link clicks and history
            // moves.
            txtURL.Text = edgeWebBrowser.Source?.ToString();
            UpdateNavigationButtons();
        }

        private void edgeWebBrowser_IsLoadingChanged(object sender, IsLoadingChangedEventArgs e)
        {
            UpdateLoadingState(e.IsLoading);
        }

        private void edgeWebBrowser_ShowElementXPath(object sender, ShowElementXPathEventArgs e)
        {
            ShowElement(e);
        }

        private void edgeWebBrowser_DocumentKeyDown(object sender, DocumentKeyDownEventArgs e)
        {
            DocumentKeyDown(e.KeyCode);
        }

        #endregion

        #region 浏览

        private void btnGoto_Click(object sender, EventArgs e)
        {
            Navigate(txtURL.Text);
        }

        private void txtURL_EnterPress(object sender, EventArgs e)
        {
            Navigate(txtURL.Text);
        }

        /// <summary>
        /// 回到打开窗口时的网址（任务的第一个起始网址）。
        /// </summary>
        private void btnBrowseUrl_Click(object sender, EventArgs e)
        {
            txtURL.Text = startingUrl;
            Navigate(startingUrl);
        }

        /// <summary>
        /// Blank input is ignored. CEF calls are skipped if the browser was never created, and Edge
        /// calls are skipped before initialization, whose handler navigates by itself. WebView2
        /// rejects a malformed URL with ArgumentException, which is shown as an error.
        /// </summary>
        private void Navigate(string url)
        {
            url = url.Trim();
            if (url.Length == 0)
                return;
            if (webBrowserCore == WebBrowserCore.Cef)
            {
                cefWebBrowser?.Load(url);
            }
            else if (edgeWebBrowser.CoreWebView2 != null)
            {
                try
                {
                    edgeWebBrowser.CoreWebView2.Navigate(url);
                }
                catch (ArgumentException ex)
                {
                    ShowMessage(ex.Message, true);
                }
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // The CEF branch dereferences cefWebBrowser, which exists once SwitchWebBrowserCore
            // has selected CEF.
            if (webBrowserCore == WebBrowserCore.Edge)
                edgeWebBrowser.GoBack();
            else
                ((IWebBrowser)cefWebBrowser).Back();
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            if (webBrowserCore == WebBrowserCore.Edge)
                edgeWebBrowser.GoForward();
            else
                ((IWebBrowser)cefWebBrowser).Forward();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (webBrowserCore == WebBrowserCore.Edge)
                edgeWebBrowser.Reload();
            else
                ((IWebBrowser)cefWebBrowser).Reload(false);
        }

        /// <summary>
        /// 停止加载，也停止正在依次执行的元素操作。
        /// </summary>
        private void btnStopLoadingAndOperation_Click(object sender, EventArgs e)
        {
            // The flag is set before the engine checks, so a running action loop sees the stop on
            // its next poll even if the engine is not ready.
            operationStopped = true;
            if (webBrowserCore == WebBrowserCore.Edge)
            {
                if (edgeWebBrowser.CoreWebView2 != null)
                    edgeWebBrowser.Stop();
            }
            else
            {
                ((IWebBrowser)cefWebBrowser).Stop();
            }
        }

        private void cbZoomLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetZoom();
        }

        private void SetZoom()
        {
            if (cbZoomLevel.SelectedIndex < 0)
                return;
            // For example, 150% gives 1.5. For CEF this becomes log(1.5)/log(1.2), about 2.22
            // levels; 50% gives about -3.80 and 100% gives 0.
            double zoom = ZoomPercents[cbZoomLevel.SelectedIndex] / 100.0;
            if (webBrowserCore == WebBrowserCore.Cef)
            {
                // CEF 的缩放级别每级为 1.2 倍；浏览器初始化之前不接受调用，初始化时再设。
                if (cefWebBrowser != null && cefWebBrowser.IsBrowserInitialized)
                    cefWebBrowser.SetZoomLevel(Math.Log(zoom) / Math.Log(1.2));
            }
            else if (edgeWebBrowser.CoreWebView2 != null)
            {
                // WebView2 takes the factor directly, 1.0 for 100%.
                edgeWebBrowser.ZoomFactor = zoom;
            }
        }

        private void UpdateLoadingState(bool isLoading)
        {
            // A marquee bar shows loading of unknown length; Continuous marks it done.
            progressBar.Style = isLoading ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;
            statusLabelInfo.Text = isLoading ? "Loading..." : "Done";
            UpdateNavigationButtons();
        }

        /// <summary>
        /// Called on every loading and source change so the buttons follow the history. The CEF
        /// branch requires the browser to exist.
        /// </summary>
        private void UpdateNavigationButtons()
        {
            if (webBrowserCore == WebBrowserCore.Edge)
            {
                btnBack.Enabled = edgeWebBrowser.CanGoBack;
                btnForward.Enabled = edgeWebBrowser.CanGoForward;
            }
            else
            {
                btnBack.Enabled = cefWebBrowser.CanGoBack;
                btnForward.Enabled = cefWebBrowser.CanGoForward;
            }
        }

        /// <summary>
        /// 以 HTML 窗口显示整个页面的源码。
        /// </summary>
        private async void btnViewHtml_Click(object sender, EventArgs e)
        {
            try
            {
                // The page source is formatted with the latest format type and opened in the HTML
                // viewer.
                var source = webBrowserCore == WebBrowserCore.Edge ? await edgeWebBrowser.GetSourceAsync() : await ((IWebBrowser)cefWebBrowser).GetSourceAsync();
                // An InvalidOperationException while reading or showing the source goes to the
                // status bar instead of escaping the async void handler.
                SystemUtility.OpenHtmlViewWithContent(HtmlUtility.FormatHtml(source, FormatHtmlTypeMgr.GetLatestFormatHtmlType()));
            }
            catch (InvalidOperationException ex)
            {
                ShowMessage(ex.Message, true);
            }
        }

        #endregion

        #region 元素与 XPath

        /// <summary>
        /// 显示页面报告的元素：XPath 回到元素本身，HTML 按最近的格式整理，其属性名交给元素操作表。
        /// </summary>
        private void ShowElement(ShowElementXPathEventArgs e)
        {
            // While the element is locked, reports are dropped, so the shown XPath and HTML stay
            // put while the mouse leaves the page.
            if (elementLocked)
                return;
            elementFrameIndex = e.FrameIndex;
            elementHtml = e.ElementHtml ?? "";
            // Resets the range to the element itself, starting from the full or short form as the
            // checkbox says.
            rangeManager.SetOriginalXPath(e.FullXPath, e.ShortXPath, chkUseFullXPath.Checked ? XPathType.FullXPath : XPathType.ShortXPath);
            ShowXPath(rangeManager.GetXPath());
            txtCurrentElementHtml.Text = HtmlUtility.FormatHtml(elementHtml, FormatHtmlTypeMgr.GetLatestFormatHtmlType());
            // Parses the element HTML and collects the attribute names of its first top-level
            // element. For example, an a tag with href and class gives "href,class"; HTML with no
            // element gives an empty string.
            var document = new HtmlAgilityPack.HtmlDocument();
            document.LoadHtml(elementHtml);
            var element = document.DocumentNode.ChildNodes.FirstOrDefault(n => n.NodeType == HtmlNodeType.Element);
            visualElementActionEditor.SetAttributeNames(element == null ? "" : string.Join(",", element.Attributes.Select(a => a.Name)));
        }

        /// <summary>
        /// 显示 XPath（子框架中的元素带框架前缀）；没有条件的 XPath 标出警告。
        /// </summary>
        private void ShowXPath(string xpath)
        {
            // The text box, status line and error mark all use the framed XPath. The no-condition
            // check looks only at the bare XPath.
            txtXPath.Text = FrameXPath.Create(elementFrameIndex, xpath);
            statusTextBox.Text = txtXPath.Text;
            errorProvider.SetError(txtXPath, XPathUtility.IsXPathLowRequired(xpath) ? "This XPath has no condition and may match many elements." : "");
        }

        private void btnEnlargeXPath_Click(object sender, EventArgs e)
        {
            ChangeRange(true);
        }

        private void btnReduceXPath_Click(object sender, EventArgs e)
        {
            ChangeRange(false);
        }

        /// <summary>
        /// 扩大或缩小范围，选中 XPath 的最后一步并在页面中高亮新范围。
        /// </summary>
        private void ChangeRange(bool enlarge)
        {
            // There is nothing to widen or narrow before an element has been shown.
            if (txtXPath.Text.Length == 0)
                return;
            // Range links count only when enabled, which is only on the navigation tab.
            var xpath = rangeManager.ChangeRange(enlarge, chkUseFullXPath.Checked, chkUseRangeLinks.Enabled && chkUseRangeLinks.Checked,
                chkUseClassNameFirstly.Checked, chkUseTextFirstly.Checked);
            ShowXPath(xpath);
            // Selects from after the last slash to the end, so the final step stands out. For
            // example, //div/ul/li selects li.
            int start = txtXPath.Text.LastIndexOf('/') + 1;
            txtXPath.SelectionStart = start;
            txtXPath.SelectionLength = txtXPath.Text.Length - start;
            txtXPath.ScrollToCaret();
            // The new range is tried in the page right away, replacing earlier highlights.
            TestXPath(TestXPathEventArgs.Create(txtXPath.Text, false));
        }

        private void chkUseFullXPath_CheckedChanged(object sender, EventArgs e)
        {
            // Switches between the stored full and short forms without waiting for a new report
            // from the page.
            if (txtXPath.Text.Length > 0)
                ShowXPath(rangeManager.ChangeXPathType(chkUseFullXPath.Checked ? XPathType.FullXPath : XPathType.ShortXPath));
        }

        /// <summary>
        /// 先用类名、先用文本决定页面此后报告的短 XPath；先用文本只在先用类名时可选。
        /// </summary>
        private void chkUseClassNameFirstly_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking text-first here also fires its own CheckedChanged, so the options may be
            // sent twice.
            chkUseTextFirstly.Enabled = chkUseClassNameFirstly.Checked;
            if (!chkUseTextFirstly.Enabled)
                chkUseTextFirstly.Checked = false;
            SetXPathOptions();
        }

        private void chkUseTextFirstly_CheckedChanged(object sender, EventArgs e)
        {
            SetXPathOptions();
        }

        private void SetXPathOptions()
        {
            if (edgeWebBrowser.CoreWebView2 != null)
                edgeWebBrowser.SetXPathOptions(chkUseClassNameFirstly.Checked, chkUseTextFirstly.Checked);
            // Each engine gets the options only when it can accept them. An engine not ready yet
            // receives them in its initialization handler.
            if (cefWebBrowser != null && cefWebBrowser.IsBrowserInitialized)
                cefWebBrowser.SetXPathOptions(chkUseClassNameFirstly.Checked, chkUseTextFirstly.Checked);
        }

        private void chkUseRangeLinks_CheckedChanged(object sender, EventArgs e)
        {
            // The default message comes back when range links are turned off.
            ShowMessage(chkUseRangeLinks.Checked ? "Enlarging now takes every element of this kind inside the range." : defaultMessage, false);
        }

        /// <summary>
        /// 范围链接只用于导航规则；不可用时取消勾选。
        /// </summary>
        private void chkUseRangeLinks_EnabledChanged(object sender, EventArgs e)
        {
            // Unchecking here also fires CheckedChanged, which restores the default status
            // message.
            if (!chkUseRangeLinks.Enabled)
                chkUseRangeLinks.Checked = false;
        }

        /// <summary>
        /// 把 XPath 复制到当前标签页的表中：新建一条，按住 Shift 时替换选中的那条。
        /// </summary>
        private void btnCopyXPath_Click(object sender, EventArgs e)
        {
            var xpath = txtXPath.Text;
            if (xpath.Length == 0)
            {
                ShowMessage("Point at an element in the page first.", true);
                return;
            }
            // Shift counts if it was seen on the button's key events or is down at the moment of
            // the click.
            bool replace = shiftPressed || (ModifierKeys & Keys.Shift) == Keys.Shift;
            if (tabControl.SelectedTab == tabPageNavigationRules)
                visualNavigationRuleEditor.CopyXPath(xpath, replace);
            else if (tabControl.SelectedTab == tabPageExtractionRules)
                visualExtractionRuleEditor.CopyXPath(xpath, replace);
            else
                visualElementActionEditor.CopyXPath(xpath, replace);
            // The message repeats the whole framed XPath that was copied.
            ShowMessage("XPath copied: " + xpath, false);
        }

        /// <summary>
        /// 由 HTML 框中选中的文字（没有选中时为整个元素）得出规则名，写入当前标签页中选中的规则。
        /// </summary>
        private void btnExtractAsRuleName_Click(object sender, EventArgs e)
        {
            var text = txtCurrentElementHtml.SelectedText;
            // The name comes from the selected text, or from the whole element HTML when nothing
            // is selected. It is cut with SubStrUtf8 and then trimmed, so a result that is only
            // whitespace is refused.
            var name = ExtractionRuleMgr.ExtractRuleName(string.IsNullOrEmpty(text) ? elementHtml : text).SubStrUtf8(MaxRuleNameLength).Trim();
            if (name.Length == 0)
            {
                ShowMessage("The element has no text to make a rule name of.", true);
                return;
            }
            if (tabControl.SelectedTab == tabPageNavigationRules)
                visualNavigationRuleEditor.CopyExtractedRuleName(name);
            else if (tabControl.SelectedTab == tabPageExtractionRules)
                visualExtractionRuleEditor.CopyExtractedRuleName(name);
            else
                visualElementActionEditor.CopyExtractedRuleName(name);
        }

        #endregion

        #region 规则表

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entering the navigation tab enables range links; leaving it disables and unchecks
            // them.
            chkUseRangeLinks.Enabled = tabControl.SelectedTab == tabPageNavigationRules;
        }

        /// <summary>
        /// 新的提取规则和元素操作属于选中的导航规则那一层。
        /// </summary>
        private void UpdateCurrentLayer()
        {
            // Falls back from the selected navigation rule to the last one, and then to an empty
            // layer when there are none.
            var layer = visualNavigationRuleEditor.SelectedRule?.Name ?? visualNavigationRuleEditor.Rules.Select(r => r.Name).LastOrDefault() ?? "";
            visualExtractionRuleEditor.Layer = layer;
            visualElementActionEditor.Layer = layer;
        }

        private void visualNavigationRuleEditor_NavigationRuleNameChanged(object sender, NavigationRuleNameChangedEventArgs e)
        {
            // Finds the renamed rule by its new name, and does nothing if no rule has it. Both
            // tables then move the old layer's items to it.
            var rule = visualNavigationRuleEditor.Rules.FirstOrDefault(r => r.Name == e.NewName);
            if (rule == null)
                return;
            visualExtractionRuleEditor.RenameNavigationRule(rule, e.OldName);
            visualElementActionEditor.RenameNavigationRule(rule, e.OldName);
        }

        private void visualNavigationRuleEditor_NavigationRuleListChanged(object sender, NavigationRuleListChangedEventArgs e)
        {
            // Recomputes the layer so it never points at a deleted navigation rule.
            btnEditNavigationRules.Visible = e.RuleNames.Count == 0;
            UpdateCurrentLayer();
        }

        /// <summary>
        /// 还没有导航规则时：以当前 XPath 建第一条。
        /// </summary>
        private void btnEditNavigationRules_Click(object sender, EventArgs e)
        {
            visualNavigationRuleEditor.CopyXPath(txtXPath.Text, false);
        }

        private void visualEditor_TestXPath(object sender, TestXPathEventArgs e)
        {
            TestXPath(e);
        }

        /// <summary>
        /// 在页面中高亮 XPath 的元素并滚动到它；要求时再点击它。带通配框架的 XPath 依次试各个子框架。
        /// </summary>
        private JsMessage TestXPath(TestXPathEventArgs e)
        {
            // An empty XPath returns null without touching the page. Every caller in this file
            // ignores the returned message.
            if (string.IsNullOrEmpty(e.XPath))
                return null;
            var frameXPath = FrameXPath.Parse(e.XPath);
            if (!e.MultiHighlight)
                CancelHighlight();
            JsMessage message = null;
            int frameIndex = frameXPath.FrameIndex;
            // Without a wildcard the loop runs once, for the given frame. With a wildcard it
            // starts at frame 0 and moves on only while the XPath is not found, ending after frame
            // MaxWildcardFrames. For example, if the element is in frame 2, frames 0, 1 and 2 are
            // tried and frameIndex ends as 2.
            for (int i = frameXPath.UseSubFrameWildcard ? 0 : frameIndex; ; i++)
            {
                message = RunOnElement(i, frameXPath.FullElementXPath, (edge, frame, x) => edge.HighlightElement(frame, x), (cef, x) => cef.HighlightElement(x));
                // Remembers the last frame tried, so scrolling and clicking go to the frame where
                // the element was found.
                frameIndex = i;
                if (!frameXPath.UseSubFrameWildcard || !message.XPathNotFound || i >= MaxWildcardFrames)
                    break;
            }
            // Scrolling and clicking happen only after a successful highlight. The scroll result
            // is ignored, but a click result replaces the message that is shown.
            if (message.Success)
            {
                RunOnElement(frameIndex, frameXPath.FullElementXPath, (edge, frame, x) => edge.ScrollIntoView(frame, x), (cef, x) => cef.ScrollIntoView(x));
                if (e.ClickElement)
                    message = RunOnElement(frameIndex, frameXPath.FullElementXPath, (edge, frame, x) => edge.ClickElement(frame, x), (cef, x) => cef.ClickElement(x));
            }
            ShowJsMessage(message, e.XPath);
            return message;
        }

        /// <summary>
        /// 通配框架的 XPath 最多试这么多个子框架。
        /// </summary>
        private const int MaxWildcardFrames = 10;

        /// <summary>
        /// Edge takes the frame index on each call. CEF instead selects the sub-frame on the
        /// browser first, so the call that follows runs in that frame.
        /// </summary>
        private JsMessage RunOnElement(int frameIndex, string xpath, Func<EdgeWebBrowser, int, string, JsMessage> edgeCall, Func<CefWebBrowser, string, JsMessage> cefCall)
        {
            if (webBrowserCore == WebBrowserCore.Edge)
                return edgeCall(edgeWebBrowser, frameIndex, xpath);
            cefWebBrowser.SetUseSubFrame(frameIndex);
            return cefCall(cefWebBrowser, xpath);
        }

        private void CancelHighlight()
        {
            if (webBrowserCore == WebBrowserCore.Edge)
                edgeWebBrowser.CancelHighlightElement();
            else
                cefWebBrowser.CancelHighlightElement();
        }

        private void ShowJsMessage(JsMessage message, string xpath)
        {
            // Success is checked first, then not-found, then the page's error text, or a generic
            // text when the page gives none.
            if (message.Success)
                ShowMessage("Found: " + xpath, false);
            else if (message.XPathNotFound)
                ShowMessage("No element found: " + xpath, true);
            else
                ShowMessage(message.ErrorMessage ?? "The page did not run the operation.", true);
        }

        #endregion

        #region 元素操作

        private void visualElementActionEditor_TestElementAction(object sender, TestElementActionEventArgs e)
        {
            switch (e.TestElementActionType)
            {
                case TestElementActionType.Highlight:
                    TestXPath(TestXPathEventArgs.Create(e.ElementXPath, false));
                    break;
                case TestElementActionType.Perform:
                    PerformAction(e.ElementXPath, e.ActionType, e.AttributeName, e.DefaultValue);
                    break;
                case TestElementActionType.PerformAll:
                    // Runs the editor's whole list, not the single action in the event.
                    PerformAllActions(visualElementActionEditor.Rules);
                    break;
            }
        }

        /// <summary>
        /// 依次执行全部操作，每个之后等待 DelayTime（下一操作的元素已出现时提前结束）；停止按钮中断。
        /// 没有勾选自动填写固定界面时，要输入文字的操作交给用户手工完成，点链接后继续。
        /// </summary>
        private void PerformAllActions(List<ElementAction> actions)
        {
            // Cleared at the start so a stop from an earlier run does not cancel this one.
            operationStopped = false;
            for (int i = 0; i < actions.Count && !operationStopped; i++)
            {
                var action = actions[i];
                ShowMessage("Performing " + action.Name, false);
                // Only set-text and paste-text count as input, and only those are handed to the
                // user when auto fill is off.
                bool input = action.ActionType == ElementActionType.SetText || action.ActionType == ElementActionType.PasteText;
                if (input && !chkAutoFillFixedUI.Checked)
                {
                    // A manual step has no result, so the loop moves on without a success check.
                    WaitForManualOperation();
                }
                else if (!PerformAction(action.ElementXPath, action.ActionType, action.AttributeName, action.DefaultValue).Success)
                {
                    // A failed action ends the run at once, skipping the final message, so the
                    // error from ShowJsMessage stays visible.
                    return;
                }
                // Waits DelayTime milliseconds in 100 ms steps; for example, 1000 gives about ten
                // polls. With EndDelayIfContainNextXPath the wait ends as soon as the next
                // action's element is found. The last action always waits its full delay, because
                // it has no next action.
                var end = DateTime.Now.AddMilliseconds(action.DelayTime);
                while (DateTime.Now < end && !operationStopped)
                {
                    if (action.EndDelayIfContainNextXPath && i + 1 < actions.Count && ContainsXPath(actions[i + 1].ElementXPath))
                        break;
                    ControlUtility.DelayMilliseconds(100);
                }
            }
            ShowMessage(operationStopped ? "Element actions stopped." : "Element actions done.", false);
        }

        private bool ContainsXPath(string xpath)
        {
            var frameXPath = FrameXPath.Parse(xpath);
            // Finds the element by scrolling it into view, so a successful check also moves the
            // page. Only the parsed frame index is used; no frames are searched.
            var message = RunOnElement(frameXPath.FrameIndex, frameXPath.FullElementXPath, (edge, frame, x) => edge.ScrollIntoView(frame, x), (cef, x) => cef.ScrollIntoView(x));
            return message.Success;
        }

        private void WaitForManualOperation()
        {
            manualOperationFinished = false;
            // Shows the fill-form hint and its link, then polls every 100 ms until the link is
            // clicked, the run is stopped or the form is disposed.
            lblFillForm.Visible = lnkFinishManualOperation.Visible = true;
            while (!manualOperationFinished && !operationStopped && !IsDisposed)
            {
                ControlUtility.DelayMilliseconds(100);
            }
            // The hint is hidden only if the form still exists, since closing can end the wait.
            if (!IsDisposed)
                lblFillForm.Visible = lnkFinishManualOperation.Visible = false;
        }

        private void lnkFinishManualOperation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            manualOperationFinished = true;
        }

        private JsMessage PerformAction(string elementXPath, ElementActionType actionType, string attributeName, string value)
        {
            // Parses the frame prefix and runs the action in that frame. Any action type not
            // handled below falls through to a click.
            var frameXPath = FrameXPath.Parse(elementXPath);
            int frame = frameXPath.FrameIndex;
            var xpath = frameXPath.FullElementXPath;
            JsMessage message;
            switch (actionType)
            {
                case ElementActionType.SetText:
                    message = RunOnElement(frame, xpath, (edge, f, x) => edge.SetText(f, x, value), (cef, x) => cef.SetText(x, value));
                    break;
                case ElementActionType.PasteText:
                    // Pasting needs real keyboard focus, so Edge's window is activated before the
                    // element is focused.
                    if (webBrowserCore == WebBrowserCore.Edge)
                        edgeWebBrowser.FindForm().Activate();
                    message = RunOnElement(frame, xpath, (edge, f, x) => edge.SetFocus(f, x), (cef, x) => cef.SetFocus(x));
                    // Pasting goes through the clipboard, so the user's clipboard is overwritten.
                    // An empty value only focuses the element and reports that result.
                    if (message.Success && !string.IsNullOrEmpty(value))
                    {
                        Clipboard.SetText(value);
                        // Edge gets a synthetic Ctrl+V through SendKeys, while CEF uses its own
                        // paste command.
                        if (webBrowserCore == WebBrowserCore.Edge)
                            SendKeys.SendWait("^v");
                        else
                            ((IWebBrowser)cefWebBrowser).Paste();
                    }
                    break;
                case ElementActionType.SetAttributeValue:
                    message = RunOnElement(frame, xpath, (edge, f, x) => edge.SetAttributeValue(f, x, attributeName, value), (cef, x) => cef.SetAttributeValue(x, attributeName, value));
                    break;
                case ElementActionType.SelectListItem:
                    message = RunOnElement(frame, xpath, (edge, f, x) => edge.SelectListItem(f, x, value), (cef, x) => cef.SelectListItem(x, value));
                    break;
                default:
                    message = RunOnElement(frame, xpath, (edge, f, x) => edge.ClickElement(f, x), (cef, x) => cef.ClickElement(x));
                    break;
            }
            // Each single action reports its own result, so the last one stays visible after a
            // failed run.
            ShowJsMessage(message, elementXPath);
            return message;
        }

        #endregion

        #region 状态栏、按键、大小与关闭

        private void ShowMessage(string message, bool isError)
        {
            statusLabelMessage.Text = message;
            // Errors show in red; everything else uses the form's default color.
            statusLabelMessage.ForeColor = isError ? Color.Red : DefaultForeColor;
        }

        /// <summary>
        /// 鼠标停在按钮或选项上时，状态栏显示它的提示。
        /// </summary>
        private void ControlForTipMessage_MouseEnter(object sender, EventArgs e)
        {
            // Only controls that have a tooltip change the status text.
            var tip = toolTip.GetToolTip((Control)sender);
            if (!string.IsNullOrEmpty(tip))
                ShowMessage(tip, false);
        }

        private void ControlForTipMessage_MouseLeave(object sender, EventArgs e)
        {
            ShowMessage(defaultMessage, false);
        }

        /// <summary>
        /// F2 锁定或解锁当前元素；页面中按下的键也经此处理。
        /// </summary>
        private void DocumentKeyDown(Keys keyCode)
        {
            // Only F2 matters here; other keys from the page are ignored.
            if (keyCode != Keys.F2)
                return;
            elementLocked = !elementLocked;
            ShowMessage(elementLocked ? "Element locked (F2 unlocks)." : "Element unlocked.", false);
        }

        /// <summary>
        /// 记下 Shift；F2 锁定元素，F5 刷新，Alt+左右 后退前进，Ctrl+上下 扩大缩小 XPath。
        /// </summary>
        private void Button_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift is recorded on every key event so the copy button can tell a Shift click
            // apart.
            shiftPressed = e.Shift;
            if (e.KeyCode == Keys.F2)
                DocumentKeyDown(e.KeyCode);
            else if (e.KeyCode == Keys.F5)
                btnRefresh.PerformClick();
            else if (e.Alt && e.KeyCode == Keys.Left && btnBack.Enabled)
                btnBack.PerformClick();
            else if (e.Alt && e.KeyCode == Keys.Right && btnForward.Enabled)
                btnForward.PerformClick();
            else if (e.Control && e.KeyCode == Keys.Up)
                ChangeRange(true);
            else if (e.Control && e.KeyCode == Keys.Down)
                ChangeRange(false);
            else
                return;
            // Only handled keys are suppressed; the early return lets all others reach the
            // control.
            e.SuppressKeyPress = true;
        }

        private void Button_KeyUp(object sender, KeyEventArgs e)
        {
            shiftPressed = e.Shift;
        }

        private void tabControl_KeyDown(object sender, KeyEventArgs e)
        {
            Button_KeyDown(sender, e);
        }

        /// <summary>
        /// 回车：以 HTML 框中选中的文字为规则名。
        /// </summary>
        private void txtCurrentElementHtml_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            // Enter is suppressed so the text box does not get a new line.
            btnExtractAsRuleName.PerformClick();
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// 填表提示保持在浏览区中央。
        /// </summary>
        private void VisualExtractionForm_Resize(object sender, EventArgs e)
        {
            // Centers the hint with integer division, so it can sit up to half a pixel off center.
            lblFillForm.Location = new Point((pnlBrowser.ClientSize.Width - lblFillForm.Width) / 2, (pnlBrowser.ClientSize.Height - lblFillForm.Height) / 2);
        }

        private void VisualExtractionForm_ResizeEnd(object sender, EventArgs e)
        {
            // Only a normal window's size is saved, so a maximized or minimized size is never
            // remembered.
            if (WindowState != FormWindowState.Normal)
                return;
            config.VisualExtractionFormWidth = Width;
            config.VisualExtractionFormHeight = Height;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 关闭：停止加载和操作，保存窗口大小，交回规则。
        /// </summary>
        private void VisualExtractionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops a running action loop and any manual wait before the form goes away.
            operationStopped = true;
            if (cefWebBrowser != null)
                ((IWebBrowser)cefWebBrowser).Stop();
            // A window closed while maximized keeps the last normal size saved by ResizeEnd.
            if (WindowState == FormWindowState.Normal)
            {
                config.VisualExtractionFormWidth = Width;
                config.VisualExtractionFormHeight = Height;
            }
            config.Save();
            // The result properties are filled only here, so they stay null until the form closes.
            NavigationRules = visualNavigationRuleEditor.Rules;
            ExtractionRules = visualExtractionRuleEditor.Rules;
            ElementActions = visualElementActionEditor.Rules;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created resources; base.Dispose releases the controls.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
