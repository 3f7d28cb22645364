/*
 * Provides static adapters that take loosely typed object arguments, cast each to a concrete
 * WinForms, CefSharp, WebView2, HtmlAgilityPack or project type, and forward to exactly one member
 * of it. Most results come back boxed as object, so callers cast them again before use. Browser
 * operations come in pairs: the EdgeWebBrowser variants take a frame index on every call, while
 * the CefWebBrowser variants take only an XPath. No wrapper keeps state, so calls may come in any
 * order; only the wrapped objects carry state between them. A wrong runtime type makes the cast
 * throw InvalidCastException, while a null argument passes the cast and then fails when a member
 * is called on it.
 */
using CefSharp;
using CefSharp.WinForms;
using HtmlAgilityPack;
using Dranetra.Common;
using Ixvivia.Entities;
using Ixvivia.Plugin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ixvivia.Controls
{
    public partial class VisualExtractionForm : Form
    {
        /// <summary>
        /// Returns the node's absolute XPath from HtmlAgilityPack; the argument must be an HtmlNode
        /// instance, not just any object with a path.
        /// </summary>
        internal static object GetNodeFullXPath(object node) { return ((HtmlAgilityPack.HtmlNode)node).GetFullXPath(); }
        /// <summary>
        /// Single-argument string.Format, so only the {0} placeholder gets a value; for example
        /// format "{0} nodes" with arg 3 yields "3 nodes", while a {1} in the format throws
        /// FormatException.
        /// </summary>
        internal static object FormatText(object format, object arg) { return string.Format((string)format, arg); }
        /// <summary>
        /// Pairs with GetRedColor and SetControlForeColor so a control can be turned red and later
        /// set back to the default text colour.
        /// </summary>
        internal static System.Drawing.Color GetDefaultForeColor() { return Control.DefaultForeColor; }
        internal static System.Drawing.Color GetRedColor() { return Color.Red; }
        internal static void SetControlForeColor(object control, System.Drawing.Color color) { ((Control)control).ForeColor = color; }
        internal static bool IsEdgeCoreInstalled() { return Edge.CheckEdgeCoreInstalled(); }
        internal static object GetDownloadCoreQuestion(WebBrowserCore core) { return WebBrowserCoreUtility.GetDownloadCoreQuestion(core); }
        internal static object GetWebview2RuntimePath() { return ClientPath.GetWebview2RuntimeFilePath(); }
        /// <summary>
        /// The returned Process is boxed as object; the file name string is handed to Process.Start
        /// unchanged.
        /// </summary>
        internal static object StartProcess(object fileName) { return System.Diagnostics.Process.Start((string)fileName); }
        internal static bool IsEdgeBrowserLoading(object browser) { return ((EdgeWebBrowser)browser).IsLoading; }
        internal static void StopWebView2(object webView) { ((Microsoft.Web.WebView2.WinForms.WebView2)webView).Stop(); }
        /// <summary>
        /// Pumps the Windows message queue, so other event handlers of the form can run in the
        /// middle of the caller's method before this returns.
        /// </summary>
        internal static void ProcessPendingEvents() { Application.DoEvents(); }
        /// <summary>
        /// Edge calls pick the frame with frameIndex; the CefWebBrowser variant below takes no
        /// frame index, and the only frame call shown for it is SetCefUseSubFrame.
        /// </summary>
        internal static object HighlightEdgeElement(object browser, int frameIndex, object xpath) { return ((EdgeWebBrowser)browser).HighlightElement(frameIndex, (string)xpath); }
        internal static bool IsJsMessageSuccess(object message) { return ((JsMessage)message).Success; }
        internal static void SetControlDock(object control, System.Windows.Forms.DockStyle dock) { ((Control)control).Dock = dock; }
        /// <summary>
        /// Returns the ControlCollection boxed, which is the shape AddChildControl expects as its
        /// first argument.
        /// </summary>
        internal static object GetChildControls(object control) { return ((Control)control).Controls; }
        internal static void AddChildControl(object controls, object child) { ((System.Windows.Forms.Control.ControlCollection)controls).Add((Control)child); }
        /// <summary>
        /// Each call adds another subscription, so calling it twice for one handler makes the
        /// handler run twice per mouse event; the handler object must be a MouseEventHandler
        /// delegate.
        /// </summary>
        internal static void SubscribeMouseDown(object control, object handler) { ((Control)control).MouseDown += (System.Windows.Forms.MouseEventHandler)handler; }
        internal static void SubscribeMouseMove(object control, object handler) { ((Control)control).MouseMove += (System.Windows.Forms.MouseEventHandler)handler; }
        /// <summary>
        /// Subscribes to the CefSharp initialization change event; IsCefBrowserInitialized reads
        /// the same flag that event reports on.
        /// </summary>
        internal static void SubscribeBrowserInitialized(object browser, object handler) { ((CefSharp.WinForms.ChromiumWebBrowser)browser).IsBrowserInitializedChanged += (System.EventHandler)handler; }
        internal static object GetEnumDescription(System.Enum value) { return Dranetra.Common.EnumUtility.GetDescription(value); }
        /// <summary>
        /// Browser objects are cast to IWebBrowser here, to ChromiumWebBrowser or CefWebBrowser
        /// elsewhere, so one object passed to all of them must satisfy each cast.
        /// </summary>
        internal static void StopCefBrowser(object browser) { ((IWebBrowser)browser).Stop(); }
        internal static bool IsCefBrowserInitialized(object browser) { return ((CefSharp.WinForms.ChromiumWebBrowser)browser).IsBrowserInitialized; }
        internal static object HighlightCefElement(object browser, object xpath) { return ((CefWebBrowser)browser).HighlightElement((string)xpath); }
        internal static void ReloadWebView2(object webView) { ((Microsoft.Web.WebView2.WinForms.WebView2)webView).Reload(); }
        /// <summary>
        /// ignoreCache is passed straight to IWebBrowser.Reload; true asks for a reload that
        /// bypasses the cache.
        /// </summary>
        internal static void ReloadCefBrowser(object browser, bool ignoreCache) { ((IWebBrowser)browser).Reload(ignoreCache); }
        internal static void GoBackWebView2(object webView) { ((Microsoft.Web.WebView2.WinForms.WebView2)webView).GoBack(); }
        internal static void GoBackCefBrowser(object browser) { ((IWebBrowser)browser).Back(); }
        internal static void GoForwardWebView2(object webView) { ((Microsoft.Web.WebView2.WinForms.WebView2)webView).GoForward(); }
        internal static void GoForwardCefBrowser(object browser) { ((IWebBrowser)browser).Forward(); }
        internal static void CloseForm(object form) { ((System.Windows.Forms.Form)form).Close(); }
        /// <summary>
        /// The key wrappers expect KeyEventArgs; passing other event args, such as
        /// KeyPressEventArgs, fails the cast.
        /// </summary>
        internal static Keys GetKeyCode(object e) { return ((System.Windows.Forms.KeyEventArgs)e).KeyCode; }
        internal static bool IsControlKeyPressed(object e) { return ((System.Windows.Forms.KeyEventArgs)e).Control; }
        internal static bool IsAltKeyPressed(object e) { return ((System.Windows.Forms.KeyEventArgs)e).Alt; }
        internal static bool IsShiftKeyPressed(object e) { return ((System.Windows.Forms.KeyEventArgs)e).Shift; }
        /// <summary>
        /// In WinForms setting SuppressKeyPress also sets Handled to the same value, so true both
        /// stops the KeyPress event and marks the key handled.
        /// </summary>
        internal static void SetSuppressKeyPress(object e, bool suppress) { ((System.Windows.Forms.KeyEventArgs)e).SuppressKeyPress = suppress; }
        internal static void RenameExtractionNavigationRule(object editor, object rule, object name) { ((VisualExtractionRuleEditor)editor).RenameNavigationRule((Ixvivia.Entities.NavigationRule)rule, (string)name); }
        internal static void RenameActionNavigationRule(object editor, object rule, object name) { ((VisualElementActionEditor)editor).RenameNavigationRule((Ixvivia.Entities.NavigationRule)rule, (string)name); }
        internal static object GetTestXPath(object e) { return ((TestXPathEventArgs)e).XPath; }
        internal static bool CheckXPathLowRequired(object xpath) { return XPathUtility.IsXPathLowRequired((string)xpath); }
        internal static bool GetUseSubFrameWildcard(object frameXPath) { return ((Ixvivia.Entities.FrameXPath)frameXPath).UseSubFrameWildcard; }
        /// <summary>
        /// The cast requires exactly List&lt;HtmlNode&gt;; an array or another IList of nodes fails
        /// even though it has a count.
        /// </summary>
        internal static int GetNodeCount(object nodes) { return ((System.Collections.Generic.List<HtmlAgilityPack.HtmlNode>)nodes).Count; }
        /// <summary>
        /// Takes a frame index on the CefWebBrowser, whose highlight, click, scroll and text calls
        /// in this file take only an XPath.
        /// </summary>
        internal static void SetCefUseSubFrame(object browser, int frameIndex) { ((CefWebBrowser)browser).SetUseSubFrame(frameIndex); }
        internal static bool IsShortXPathValue(object xpath) { return XPathUtility.IsShortXPath((string)xpath); }
        internal static bool GetMultiHighlight(object e) { return ((TestXPathEventArgs)e).MultiHighlight; }
        internal static object ScrollCefIntoView(object browser, object xpath) { return ((CefWebBrowser)browser).ScrollIntoView((string)xpath); }
        internal static object ScrollEdgeIntoView(object browser, int frameIndex, object xpath) { return ((EdgeWebBrowser)browser).ScrollIntoView(frameIndex, (string)xpath); }
        /// <summary>
        /// Forwards both XPath forms and their type together to the range manager.
        /// </summary>
        internal static void SetRangeOriginalXPath(object manager, object fullXPath, object shortXPath, Ixvivia.Entities.XPathType xpathType) { ((XPathRangeManager)manager).SetOriginalXPath((string)fullXPath, (string)shortXPath, xpathType); }
        internal static bool GetTestClickElement(object e) { return ((TestXPathEventArgs)e).ClickElement; }
        internal static object ClickCefElement(object browser, object xpath) { return ((CefWebBrowser)browser).ClickElement((string)xpath); }
        internal static object ClickEdgeElement(object browser, int frameIndex, object xpath) { return ((EdgeWebBrowser)browser).ClickElement(frameIndex, (string)xpath); }
        internal static bool IsJsXPathNotFound(object message) { return ((JsMessage)message).XPathNotFound; }
        internal static bool HasJsError(object message) { return ((JsMessage)message).HasError; }
        internal static object GetJsErrorMessage(object message) { return ((JsMessage)message).ErrorMessage; }
        internal static TestElementActionType GetTestElementActionType(object e) { return ((TestElementActionEventArgs)e).TestElementActionType; }
        /// <summary>
        /// As with GetNodeCount, the argument must be exactly List&lt;ElementAction&gt;.
        /// </summary>
        internal static int GetElementActionCount(object actions) { return ((System.Collections.Generic.List<Ixvivia.Entities.ElementAction>)actions).Count; }
        internal static object GetElementActionName(object action) { return ((Ixvivia.Entities.ElementAction)action).Name; }
        internal static object GetElementActionXPath(object action) { return ((Ixvivia.Entities.ElementAction)action).ElementXPath; }
        internal static Ixvivia.Entities.ElementActionType GetElementActionType(object action) { return ((Ixvivia.Entities.ElementAction)action).ActionType; }
        internal static object GetElementActionAttributeName(object action) { return ((Ixvivia.Entities.ElementAction)action).AttributeName; }
        internal static object GetElementActionDefaultValue(object action) { return ((Ixvivia.Entities.ElementAction)action).DefaultValue; }
        internal static bool IsElementActionPopupLayer(object action) { return ((Ixvivia.Entities.ElementAction)action).AsPopupLayer; }
        internal static int GetElementActionDelayTime(object action) { return ((Ixvivia.Entities.ElementAction)action).DelayTime; }
        /// <summary>
        /// Local wall-clock time, used with IsTimeBefore for timing checks.
        /// </summary>
        internal static System.DateTime GetCurrentTime() { return System.DateTime.Now; }
        internal static bool IsEndDelayIfContainNextXPath(object action) { return ((Ixvivia.Entities.ElementAction)action).EndDelayIfContainNextXPath; }
        /// <summary>
        /// Strict comparison: equal times return false; for example with second equal to start plus
        /// 3 s, a first of start plus 2 s gives true and start plus 3 s gives false.
        /// </summary>
        internal static bool IsTimeBefore(System.DateTime first, System.DateTime second) { return first < second; }
        internal static object GetTestElementXPath(object e) { return ((TestElementActionEventArgs)e).ElementXPath; }
        internal static Ixvivia.Entities.ElementActionType GetTestActionType(object e) { return ((TestElementActionEventArgs)e).ActionType; }
        internal static object GetTestAttributeName(object e) { return ((TestElementActionEventArgs)e).AttributeName; }
        internal static object GetTestDefaultValue(object e) { return ((TestElementActionEventArgs)e).DefaultValue; }
        internal static bool IsTestAsPopupLayer(object e) { return ((TestElementActionEventArgs)e).AsPopupLayer; }
        internal static object CreateTestXPathArgs(object xpath, bool multiHighlight) { return TestXPathEventArgs.Create((string)xpath, multiHighlight); }
        /// <summary>
        /// Returns the same StringBuilder that was passed in, so a caller can cast the result back
        /// and keep appending.
        /// </summary>
        internal static object AppendLineToBuilder(object builder) { return ((System.Text.StringBuilder)builder).AppendLine(); }
        internal static object AppendToBuilder(object builder, object text) { return ((System.Text.StringBuilder)builder).Append((string)text); }
        internal static void DelayMilliseconds(int milliseconds) { ControlUtility.DelayMilliseconds(milliseconds); }
        internal static object SetEdgeText(object browser, int frameIndex, object xpath, object text) { return ((Ixvivia.Entities.EdgeWebBrowser)browser).SetText(frameIndex, (string)xpath, (string)text); }
        internal static object FindParentForm(object control) { return ((Control)control).FindForm(); }
        internal static void ActivateForm(object form) { ((System.Windows.Forms.Form)form).Activate(); }
        internal static object SetEdgeFocus(object browser, int frameIndex, object xpath) { return ((EdgeWebBrowser)browser).SetFocus(frameIndex, (string)xpath); }
        /// <summary>
        /// Clipboard.SetText throws ArgumentNullException for a null or empty string and needs an
        /// STA thread.
        /// </summary>
        internal static void CopyTextToClipboard(object text) { Clipboard.SetText((string)text); }
        /// <summary>
        /// Sends the key string to the active window and waits until it is processed; ActivateForm
        /// and FindParentForm can bring a form to the front before keys are sent.
        /// </summary>
        internal static void SendKeysWait(object keys) { SendKeys.SendWait((string)keys); }
        internal static object SetEdgeAttributeValue(object browser, int frameIndex, object xpath, object attributeName, object value) { return ((EdgeWebBrowser)browser).SetAttributeValue(frameIndex, (string)xpath, (string)attributeName, (string)value); }
        internal static object SelectEdgeListItem(object browser, int frameIndex, object xpath, object item) { return ((EdgeWebBrowser)browser).SelectListItem(frameIndex, (string)xpath, (string)item); }
        internal static object SetCefText(object browser, object xpath, object text) { return ((CefWebBrowser)browser).SetText((string)xpath, (string)text); }
        internal static object SetCefFocus(object browser, object xpath) { return ((CefWebBrowser)browser).SetFocus((string)xpath); }
        /// <summary>
        /// Pastes the current clipboard contents into the CefSharp browser.
        /// </summary>
        internal static void PasteCefBrowser(object browser) { ((IWebBrowser)browser).Paste(); }
        /// <summary>
        /// String equality compares values ordinally; two nulls count as equal, but null and an
        /// empty string do not.
        /// </summary>
        internal static bool IsStringEqual(object first, object second) { return (string)first == (string)second; }
        internal static object SetCefAttributeValue(object browser, object xpath, object attributeName, object value) { return ((CefWebBrowser)browser).SetAttributeValue((string)xpath, (string)attributeName, (string)value); }
        internal static object SelectCefListItem(object browser, object xpath, object item) { return ((CefWebBrowser)browser).SelectListItem((string)xpath, (string)item); }
        internal static object GetFrameFullElementXPath(object frameXPath) { return ((Ixvivia.Entities.FrameXPath)frameXPath).FullElementXPath; }
        internal static object CancelEdgeHighlight(object browser) { return ((EdgeWebBrowser)browser).CancelHighlightElement(); }
        internal static object CancelCefHighlight(object browser) { return ((CefWebBrowser)browser).CancelHighlightElement(); }
        internal static Ixvivia.Entities.FormatHtmlType GetLatestFormatHtmlType() { return Ixvivia.Entities.FormatHtmlTypeMgr.GetLatestFormatHtmlType(); }
        internal static object FormatHtmlText(object html, Ixvivia.Entities.FormatHtmlType formatType) { return Ixvivia.Entities.HtmlUtility.FormatHtml((string)html, formatType); }
        /// <summary>
        /// string.Contains is ordinal and throws if value is null.
        /// </summary>
        internal static bool ContainsText(object text, object value) { return ((string)text).Contains((string)value); }
        /// <summary>
        /// The length argument goes to StringUtility.SubStr unchanged; GetSubStringUtf8 further
        /// down forwards to SubStrUtf8 in the same way.
        /// </summary>
        internal static object GetSubString(object text, int length) { return Ixvivia.Plugin.StringUtility.SubStr((string)text, length); }
        internal static void SetActionAttributeNames(object editor, object attributeNames) { ((VisualElementActionEditor)editor).SetAttributeNames((string)attributeNames); }
        /// <summary>
        /// args must be a real string[]; a List&lt;string&gt; fails the cast.
        /// </summary>
        internal static void WriteDebugLogEntries(object log, object args) { Ixvivia.Entities.SystemUtility.WriteDebugLog((string)log, (string[])args); }
        /// <summary>
        /// The five flags are passed by position, so their order must match ChangeRange's
        /// parameters exactly.
        /// </summary>
        internal static object ChangeRangeSettings(object manager, bool first, bool second, bool third, bool fourth, bool fifth) { return ((XPathRangeManager)manager).ChangeRange(first, second, third, fourth, fifth); }
        /// <summary>
        /// IndexOf(string) compares with the current culture, returns -1 when value is absent and 0
        /// when value is empty.
        /// </summary>
        internal static int IndexOfText(object text, object value) { return ((string)text).IndexOf((string)value); }
        /// <summary>
        /// Culture-sensitive like IndexOfText; for "a/b/a" and "a" it returns 4, the start of the
        /// last match.
        /// </summary>
        internal static int LastIndexOfText(object text, object value) { return ((string)text).LastIndexOf((string)value); }
        /// <summary>
        /// Used with SetSelectionLength and ScrollToCaretPosition to mark a match: if IndexOfText
        /// returns 5 for a 4-character value, the start is set to 5, the length to 4, and the box
        /// is scrolled to the caret.
        /// </summary>
        internal static void SetSelectionStart(object textBox, int start) { ((TextBoxBase)textBox).SelectionStart = start; }
        internal static void SetSelectionLength(object textBox, int length) { ((TextBoxBase)textBox).SelectionLength = length; }
        internal static void ScrollToCaretPosition(object textBox) { ((TextBoxBase)textBox).ScrollToCaret(); }
        /// <summary>
        /// Shows the message beside the control; an empty message clears the error indicator.
        /// </summary>
        internal static void SetControlError(object errorProvider, object control, object message) { ((ErrorProvider)errorProvider).SetError((Control)control, (string)message); }
        internal static object TrimToWildcard(object xpath) { return XPathUtility.TrimToWildcardSegment((string)xpath); }
        internal static bool IsControlVisible(object control) { return ((Control)control).Visible; }
        internal static object ChangeRangeXPathType(object manager, Ixvivia.Entities.XPathType xpathType) { return ((XPathRangeManager)manager).ChangeXPathType(xpathType); }
        internal static object ApplyFrameWildcard(object xpath) { return Ixvivia.Entities.FrameXPath.UseFrameWildcard((string)xpath); }
        /// <summary>
        /// EndsWith(string) compares with the current culture and throws if value is null.
        /// </summary>
        internal static bool EndsWithText(object text, object value) { return ((string)text).EndsWith((string)value); }
        /// <summary>
        /// Extraction, navigation and element-action editors each have their own CopyXPath and
        /// CopyExtractedRuleName, so the caller picks the wrapper that matches the editor's runtime
        /// type.
        /// </summary>
        internal static void CopyExtractionXPath(object editor, object xpath, bool clearExisting) { ((VisualExtractionRuleEditor)editor).CopyXPath((string)xpath, clearExisting); }
        internal static void CopyNavigationXPath(object editor, object xpath, bool clearExisting) { ((VisualNavigationRuleEditor)editor).CopyXPath((string)xpath, clearExisting); }
        internal static void CopyActionXPath(object editor, object xpath, bool clearExisting) { ((VisualElementActionEditor)editor).CopyXPath((string)xpath, clearExisting); }
        /// <summary>
        /// Reads the selected text from the project's SyntaxEdit control.
        /// </summary>
        internal static object GetSelectedScriptText(object editor) { return ((Ixvivia.Controls.TextEditor.SyntaxEdit)editor).SelectedText; }
        internal static object GetExtractedRuleName(object text) { return Ixvivia.Entities.ExtractionRuleMgr.ExtractRuleName((string)text); }
        internal static object GetSubStringUtf8(object text, int length) { return Ixvivia.Plugin.StringUtility.SubStrUtf8((string)text, length); }
        internal static void CopyExtractionRuleName(object editor, object ruleName) { ((VisualExtractionRuleEditor)editor).CopyExtractedRuleName((string)ruleName); }
        internal static void CopyActionRuleName(object editor, object ruleName) { ((VisualElementActionEditor)editor).CopyExtractedRuleName((string)ruleName); }
        internal static void CopyNavigationRuleName(object editor, object ruleName) { ((VisualNavigationRuleEditor)editor).CopyExtractedRuleName((string)ruleName); }
        internal static void OpenHtmlView(object content) { Ixvivia.Entities.SystemUtility.OpenHtmlViewWithContent((string)content); }
        /// <summary>
        /// The four Show wrappers read fields of one ShowElementXPathEventArgs: frame index, full
        /// XPath, short XPath and element HTML.
        /// </summary>
        internal static int GetShowFrameIndex(object e) { return ((Ixvivia.Entities.ShowElementXPathEventArgs)e).FrameIndex; }
        internal static object GetShowFullXPath(object e) { return ((Ixvivia.Entities.ShowElementXPathEventArgs)e).FullXPath; }
        internal static object GetShowShortXPath(object e) { return ((Ixvivia.Entities.ShowElementXPathEventArgs)e).ShortXPath; }
        internal static object GetShowElementHtml(object e) { return ((Ixvivia.Entities.ShowElementXPathEventArgs)e).ElementHtml; }
    }
}
