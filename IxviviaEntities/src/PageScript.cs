/*
 * Holds the JavaScript both browsers inject and the C# helpers that talk to it. The script
 * installs window.ixv once per window and reports mouseover targets and key presses through the
 * WebView2 or CefSharp message channel, whichever exists. Its operations each return a JSON
 * string. Call and SetOptions build the script text the browsers evaluate. RaiseMessage parses
 * what the page posts back and raises the matching event. Each operation resolves the frame with
 * doc() and the XPath with find(), and run() turns the outcome into the success, xpathNotFound and
 * error fields that JsMessage reads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 注入页面的脚本：报告鼠标下的元素（完整与短 XPath、HTML）和按键，按 XPath 高亮、点击、输入等。
    /// 框架序号 -1 为主页面，否则为 window.frames 中的同源子框架。每个操作答复 JsMessage 所读的 JSON 字符串。
    /// </summary>
    internal static class PageScript
    {
        /// <summary>
        /// Doubled quotes in this verbatim string stand for one quote, so q() uses single quotes
        /// unless the text contains one. Listeners capture events; the main document is hooked at
        /// once and frames only after the window load event, where a frame whose document cannot be
        /// reached is skipped. In run(), a callback that returns nothing means success and a
        /// returned string becomes the error, as in select when no option text or value matches.
        /// highlight outlines every match and saves the old outline; the other operations touch
        /// only the first match.
        /// </summary>
        public const string Source = @"(function () {
if (window.ixv) return;
var marks = [], opts = { classFirst: false, textFirst: false };
function doc(i) { return i < 0 ? document : window.frames[i].document; }
function find(d, x) { var r = d.evaluate(x, d, null, XPathResult.ORDERED_NODE_SNAPSHOT_TYPE, null), a = []; for (var i = 0; i < r.snapshotLength; i++) a.push(r.snapshotItem(i)); return a; }
function tag(e) { return e.nodeName.toLowerCase(); }
function pos(e) { var n = 1; for (var s = e.previousElementSibling; s; s = s.previousElementSibling) if (s.nodeName == e.nodeName) n++; return n; }
function q(s) { return s.indexOf(""'"") < 0 ? ""'"" + s + ""'"" : '""' + s + '""'; }
function full(e) { var p = ''; for (; e && e.nodeType == 1; e = e.parentNode) p = '/' + tag(e) + (tag(e) == 'html' || tag(e) == 'body' ? '' : '[' + pos(e) + ']') + p; return p; }
function step(e, leaf) {
  var c = (e.getAttribute('class') || '').trim(), t = (e.textContent || '').trim();
  if (leaf && opts.textFirst && t && t.length < 50 && !e.children.length) return tag(e) + '[normalize-space(text())=' + q(t) + ']';
  if (opts.classFirst && c) return tag(e) + '[@class=' + q(c) + ']';
  return tag(e) + '[' + pos(e) + ']';
}
function short(e) {
  var p = '';
  for (var leaf = true; e && e.nodeType == 1; e = e.parentNode, leaf = false) {
    if (e.id) return '//' + tag(e) + '[@id=' + q(e.id) + ']' + p;
    if (tag(e) == 'body' || tag(e) == 'html') return '/html/body' + p;
    p = '/' + step(e, leaf) + p;
  }
  return p;
}
function post(o) { o = JSON.stringify(o); if (window.chrome && chrome.webview) chrome.webview.postMessage(o); else if (window.CefSharp) CefSharp.PostMessage(o); }
function attach(d, i) {
  d.addEventListener('mouseover', function (ev) { var e = ev.target; if (e.nodeType == 1) post({ type: 'element', frameIndex: i, fullXPath: full(e), shortXPath: short(e), html: e.outerHTML }); }, true);
  d.addEventListener('keydown', function (ev) { post({ type: 'key', keyCode: ev.keyCode }); }, true);
}
function run(i, x, f) {
  try {
    var a = find(doc(i), x);
    if (!a.length) return JSON.stringify({ success: false, xpathNotFound: true });
    var r = f(a);
    return JSON.stringify({ success: !r, error: r || '' });
  } catch (err) { return JSON.stringify({ success: false, error: String(err) }); }
}
function fire(e, n) { e.dispatchEvent(new Event(n, { bubbles: true })); }
window.ixv = {
  opts: opts,
  highlight: function (i, x) { return run(i, x, function (a) { a.forEach(function (e) { marks.push([e, e.style.outline]); e.style.outline = '2px solid red'; }); }); },
  cancel: function () { marks.forEach(function (m) { m[0].style.outline = m[1]; }); marks = []; return JSON.stringify({ success: true }); },
  scroll: function (i, x) { return run(i, x, function (a) { a[0].scrollIntoView({ block: 'center' }); }); },
  click: function (i, x) { return run(i, x, function (a) { a[0].click(); }); },
  setText: function (i, x, v) { return run(i, x, function (a) { var e = a[0]; if ('value' in e) e.value = v; else e.textContent = v; fire(e, 'input'); fire(e, 'change'); }); },
  focus: function (i, x) { return run(i, x, function (a) { a[0].focus(); }); },
  setAttr: function (i, x, n, v) { return run(i, x, function (a) { a[0].setAttribute(n, v); }); },
  select: function (i, x, v) { return run(i, x, function (a) { var s = a[0]; for (var k = 0; k < s.options.length; k++) if (s.options[k].text == v || s.options[k].value == v) { s.selectedIndex = k; fire(s, 'change'); return; } return 'List item not found: ' + v; }); }
};
attach(document, -1);
window.addEventListener('load', function () { for (var k = 0; k < window.frames.length; k++) try { attach(window.frames[k].document, k); } catch (e) { } });
})();";

        /// <summary>
        /// 调用 window.ixv 的一个操作，参数依次写成 JSON。
        /// </summary>
        public static string Call(string name, int frameIndex, params string[] args)
        {
            // Arguments are JSON-encoded so quotes and backslashes survive. For example,
            // Call("click", -1, "//a[@id='x']") gives ixv.click(-1,"//a[@id='x']").
            return "ixv." + name + "(" + string.Join(",", new[] { frameIndex.ToString() }.Concat(args.Select(a => JsonConvert.ToString(a)))) + ")";
        }

        /// <summary>
        /// 设置生成短 XPath 时是否先用类名、先用文本。
        /// </summary>
        public static string SetOptions(bool useClassNameFirstly, bool useTextFirstly)
        {
            // The leading window.ixv test makes this script do nothing, instead of throwing, on a
            // page where the page script has not run yet.
            return "window.ixv && (ixv.opts.classFirst = " + (useClassNameFirstly ? "true" : "false") + ", ixv.opts.textFirst = " + (useTextFirstly ? "true" : "false") + ")";
        }

        /// <summary>
        /// 读页面发来的消息并发出相应事件。
        /// </summary>
        public static void RaiseMessage(string message, object sender, EventHandler<ShowElementXPathEventArgs> showElementXPath, EventHandler<DocumentKeyDownEventArgs> documentKeyDown)
        {
            // Throws on text that is not a JSON object; objects whose type is neither element nor
            // key raise no event.
            var json = JObject.Parse(message);
            if ((string)json["type"] == "element")
            {
                // frameIndex is the index the page script attached with, -1 for the main document,
                // so it can be passed straight to the browser operations.
                showElementXPath?.Invoke(sender, new ShowElementXPathEventArgs((int)json["frameIndex"], (string)json["fullXPath"], (string)json["shortXPath"], (string)json["html"]));
            }
            else if ((string)json["type"] == "key")
            {
                // The browser keyCode is cast directly to Keys, which uses Windows virtual-key
                // numbering.
                documentKeyDown?.Invoke(sender, new DocumentKeyDownEventArgs((Keys)(int)json["keyCode"]));
            }
        }
    }
}
