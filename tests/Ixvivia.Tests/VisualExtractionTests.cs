/*
 * Drives the visual extraction window and the XPath helpers it relies on. The form tests show real
 * windows that use the CEF browser on temporary local HTML files. They reach private controls
 * through Field and wait for asynchronous browser work with Pump, which pumps messages until a
 * condition holds or ten seconds pass. The end-to-end test opens the window from the task editor,
 * navigates, views the page source and copies a reported XPath into a saved rule, while two more
 * check zoom and rule naming. The rule tests call the XPath, frame, rule-name and HTML formatting
 * helpers directly with fixed inputs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixvivia.Client;
using Ixvivia.Controls;
using Ixvivia.Entities;
using Xunit;

namespace Ixvivia.Tests
{
    [Collection("WinForms")]
    public class VisualExtractionFormTests
    {
        /// <summary>
        /// Reads a private instance field declared on the owner's runtime type; an unknown name
        /// gives a null FieldInfo and so a NullReferenceException, not a default value.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Polls the condition, pumping messages every 10 ms for at most 10 seconds, and returns
        /// its final value so a caller can assert on it or ignore a timeout.
        /// </summary>
        private static bool Pump(Func<bool> until)
        {
            var end = DateTime.Now.AddSeconds(10);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        /// <summary>
        /// The task editor's button opens the window on the first starting URL; Edge has no runtime here, so the
        /// question is answered (closed) and CEF loads the page; go, back, view HTML, then copy a reported XPath
        /// into a new extraction rule that the task holds and saves.
        /// </summary>
        [Fact]
        public void TaskEditorButton_BrowsesWithCefAndCopiesXPathIntoTask()
        {
            // A unique temporary folder per run keeps the pages and the saved task apart from
            // other runs; the finally block deletes it with everything inside.
            var dir = Path.Combine(Path.GetTempPath(), "VisualExtractionFormTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(Path.Combine(dir, "a.html"), "<html><body><div id='price'><span>12</span></div>Page A</body></html>");
                File.WriteAllText(Path.Combine(dir, "b.html"), "<html><body>Page B</body></html>");
                string a = new Uri(Path.Combine(dir, "a.html")).AbsoluteUri, b = new Uri(Path.Combine(dir, "b.html")).AbsoluteUri;
                // The task lives in the temporary folder, so loading it again from its path after
                // OK reads back what the editor saved.
                var task = Ixvivia.Entities.Task.Load(Path.Combine(dir, "task"));
                task.TaskName = "Visual";
                task.StartingUrlList.Urls.Add(a);
                // The name of this single navigation rule is the layer the copied extraction rule
                // is expected to take.
                task.NavigationRules.Add(new NavigationRule { Name = "Layer1" });
                var editor = new TaskEditorForm(task);
                editor.Show();
                string htmlView = null, urlAfterBack = null;
                // The assertions after the button click need that click to return only once the
                // window has closed, so the window is driven from this timer, whose ticks run
                // while the click waits.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    // Message boxes are closed on every tick, before the window check, so a
                    // question box cannot hold the scenario up.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) box.Close();
                    var form = Application.OpenForms.OfType<VisualExtractionForm>().FirstOrDefault();
                    var cef = form == null ? null : Field<CefWebBrowser>(form, "cefWebBrowser");
                    // Nothing happens until the window's CEF browser is initialised, idle and
                    // showing the first starting URL.
                    if (cef == null || !cef.IsBrowserInitialized || cef.IsLoading || Field<TextBox>(form, "txtURL").Text != a) return;
                    // Stopping first keeps later ticks from re-entering the scenario while the
                    // Pump calls below pump messages.
                    timer.Stop();
                    var txtURL = Field<TextBox>(form, "txtURL");
                    txtURL.Text = b;
                    Field<Button>(form, "btnGoto").PerformClick();
                    // Waits for page b to finish loading and for Back to be enabled before
                    // pressing it.
                    Pump(() => !cef.IsLoading && Field<Button>(form, "btnBack").Enabled);
                    Field<Button>(form, "btnBack").PerformClick();
                    // After Back the address box must show page a again and Forward must be
                    // enabled.
                    Pump(() => !cef.IsLoading && txtURL.Text == a && Field<Button>(form, "btnForward").Enabled);
                    urlAfterBack = txtURL.Text;
                    Field<Button>(form, "btnViewHtml").PerformClick();
                    // The HTML viewer is found as any open form holding a control named
                    // syntaxEdit; its text is kept for the assertion and the viewer is closed.
                    Pump(() => Application.OpenForms.Cast<Form>().Any(f => f.Controls.ContainsKey("syntaxEdit")));
                    var view = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.ContainsKey("syntaxEdit"));
                    htmlView = view?.Controls["syntaxEdit"].Text;
                    view?.Close();
                    // ShowElement is invoked directly with a full XPath, a short XPath and the
                    // element's HTML, so the copy step does not depend on clicking inside the
                    // page.
                    typeof(VisualExtractionForm).GetMethod("ShowElement", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] {
                        new ShowElementXPathEventArgs(-1, "/html/body/div[1]/span[1]", "//div[@id='price']/span[1]", "<span>12</span>") });
                    Field<TabControl>(form, "tabControl").SelectedIndex = 1;
                    Field<Button>(form, "btnCopyXPath").PerformClick();
                    // Closing the window ends the wait inside the button click below, letting the
                    // test go on to OK and the assertions.
                    form.Close();
                };
                timer.Start();
                Field<Button>(editor, "btnVisualExtraction").PerformClick();
                timer.Stop();
                Field<Button>(editor, "btnOK").PerformClick();

                Assert.Equal(a, urlAfterBack);
                Assert.Contains("Page A", htmlView);
                // Exactly one saved rule may carry an XPath; it must hold the short XPath, not the
                // full one, and belong to the layer of the only navigation rule.
                var rule = Assert.Single(Ixvivia.Entities.Task.Load(task.TaskPath).ExtractionRules, r => r.XPath != "");
                Assert.Equal("//div[@id='price']/span[1]", rule.XPath);
                Assert.Equal("Layer1", rule.Layer);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Engine and zoom are chosen before Show, so the zoom is already set when the page starts
        /// loading, the first case of the zoom test.
        /// </summary>
        private static VisualExtractionForm ShowWithCef(string url, int zoomIndex)
        {
            var form = new VisualExtractionForm(url, new List<NavigationRule>(), new List<ExtractionRule>(), new List<ElementAction>());
            Field<RadioButton>(form, "rbCef").Checked = true;
            Field<ComboBox>(form, "cbZoomLevel").SelectedIndex = zoomIndex;
            form.Show();
            return form;
        }

        /// <summary>
        /// The CEF engine takes zoom and script calls only once initialised: zoom chosen before the page loads
        /// reaches it then, and zoom chosen after the load at once.
        /// </summary>
        [Fact]
        public void CefZoom_ChosenBeforeAndAfterLoad_TakesEffect()
        {
            var page = Path.Combine(Path.GetTempPath(), "VisualZoom" + Guid.NewGuid().ToString("N") + ".html");
            File.WriteAllText(page, "<html><body>Zoom</body></html>");
            var url = new Uri(page).AbsoluteUri;
            // Index 3 picks the zoom before loading; the expected level below shows that it stands
            // for 125%.
            var form = ShowWithCef(url, 3);
            try
            {
                Assert.True(Pump(() => { var c = Field<CefWebBrowser>(form, "cefWebBrowser"); return c != null && c.IsBrowserInitialized && !c.IsLoading && Field<TextBox>(form, "txtURL").Text == url; }));
                var cef = Field<CefWebBrowser>(form, "cefWebBrowser");
                // CEF zoom levels scale by 1.2 per step, so a percentage p maps to log p / log
                // 1.2: 125% gives 0.2231 / 0.1823 ≈ 1.224, compared to six decimal places.
                Assert.Equal(Math.Log(1.25) / Math.Log(1.2), cef.ZoomLevel, 6);
                // Index 5 stands for 200% and applies at once to the loaded page: log 2 / log 1.2
                // ≈ 3.802.
                Field<ComboBox>(form, "cbZoomLevel").SelectedIndex = 5;
                Assert.Equal(Math.Log(2.0) / Math.Log(1.2), cef.ZoomLevel, 6);
            }
            finally
            {
                form.Close();
                File.Delete(page);
            }
        }

        /// <summary>
        /// "Extract as rule name" cuts the element's text with SubStrUtf8: a wide character counts two.
        /// </summary>
        [Fact]
        public void ExtractAsRuleName_CutsWideTextByUtf8Length()
        {
            // An empty URL is enough, since the element is supplied directly and no page is
            // needed.
            var form = ShowWithCef("", 2);
            try
            {
                typeof(VisualExtractionForm).GetMethod("ShowElement", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] {
                    new ShowElementXPathEventArgs(-1, "/html/body/span[1]", "//span[1]", "<span>" + new string('价', 20) + "</span>") });
                Field<TabControl>(form, "tabControl").SelectedIndex = 1;
                Field<Button>(form, "btnExtractAsRuleName").PerformClick();
                var rule = Assert.Single(Field<VisualExtractionRuleEditor>(form, "visualExtractionRuleEditor").Rules);
                // Twenty wide characters count 40; the cut keeps 15 of them, a counted length of
                // 30.
                Assert.Equal(new string('价', 15), rule.Name);
            }
            finally
            {
                form.Close();
            }
        }
    }

    /// <summary>
    /// These run pure helpers without any form, so the class is outside the WinForms collection.
    /// </summary>
    public class VisualExtractionRuleTests
    {
        [Theory]
        [InlineData("//div[@id='list']/a", true, false)]
        [InlineData("/html/body/div/a", false, true)]
        public void XPathUtility_ShortAndLowRequired(string xpath, bool isShort, bool lowRequired)
        {
            Assert.Equal(isShort, XPathUtility.IsShortXPath(xpath));
            Assert.Equal(lowRequired, XPathUtility.IsXPathLowRequired(xpath));
        }

        /// <summary>
        /// The XPath is cut right after its wildcard step, keeping an index on that step; a slash
        /// inside a quoted predicate is not a step boundary, and an XPath with no wildcard comes
        /// back unchanged.
        /// </summary>
        [Theory]
        [InlineData("//div[@id='a']/*/span[2]/a", "//div[@id='a']/*")]
        [InlineData("//div[@title='x/y']/*[2]//a", "//div[@title='x/y']/*[2]")]
        [InlineData("/html/body/div[2]/a", "/html/body/div[2]/a")]
        public void XPathUtility_TrimToWildcardSegment(string xpath, string expected)
        {
            Assert.Equal(expected, XPathUtility.TrimToWildcardSegment(xpath));
        }

        [Fact]
        public void XPathRangeManager_EnlargesAndReduces()
        {
            var manager = new XPathRangeManager();
            // The manager holds both forms of the element's XPath and starts from the short one.
            manager.SetOriginalXPath("/html/body/div[2]/ul[1]/li[3]/a[1]", "//ul[@id='news']/li[3]/a[@class='t']", XPathType.ShortXPath);
            // Each widening drops the last step: from a[@class='t'] back to li[3], then to the
            // anchor ul.
            Assert.Equal("//ul[@id='news']/li[3]", manager.ChangeRange(true, false, false, false, false));
            Assert.Equal("//ul[@id='news']", manager.ChangeRange(true, false, false, false, false));
            // The anchor step is the widest range of a short XPath.
            Assert.Equal("//ul[@id='news']", manager.ChangeRange(true, false, false, false, false));
            // Range links: every element of the original kind inside the range, class kept on request.
            Assert.Equal("//ul[@id='news']//a[@class='t']", manager.ChangeRange(true, false, true, true, false));
            Assert.Equal("//ul[@id='news']//a", manager.ChangeRange(true, false, true, false, false));
            // Switching to the full form maps the current range onto its matching full steps,
            // ul[@id='news'] to /html/body/div[2]/ul[1], and keeps the //a tail.
            Assert.Equal("/html/body/div[2]/ul[1]//a", manager.ChangeXPathType(XPathType.FullXPath));
            // Narrowing adds back one step of the original path per call until the original
            // element is reached; a further call then leaves it as it is.
            Assert.Equal("/html/body/div[2]/ul[1]/li[3]//a", manager.ChangeRange(false, true, true, false, false));
            Assert.Equal("/html/body/div[2]/ul[1]/li[3]/a[1]", manager.ChangeRange(false, true, true, false, false));
            Assert.Equal("/html/body/div[2]/ul[1]/li[3]/a[1]", manager.ChangeRange(false, true, false, false, false));
        }

        [Theory]
        [InlineData("frame[2]:/html/body/a[1]", "frame[*]:/html/body/a[1]")]
        [InlineData("/html/body/a[1]", "/html/body/a[1]")]
        public void FrameXPath_UseFrameWildcard(string xpath, string expected)
        {
            // Only a frame prefix changes, its index becoming *; a plain XPath comes back as the
            // same string.
            var wildcard = FrameXPath.UseFrameWildcard(xpath);
            Assert.Equal(expected, wildcard);
            // The parsed wildcard flag is set exactly when the prefix was rewritten, and the
            // element part after the colon is the same in both cases.
            Assert.Equal(wildcard != xpath, FrameXPath.Parse(wildcard).UseSubFrameWildcard);
            Assert.Equal("/html/body/a[1]", FrameXPath.Parse(wildcard).FullElementXPath);
        }

        [Fact]
        public void ExtractionRuleMgr_ExtractRuleName()
        {
            // The name is the element's text with the entity, colon and dollar sign dropped, runs
            // of spaces collapsed to one and the ends trimmed.
            Assert.Equal("Price 12", ExtractionRuleMgr.ExtractRuleName("<span class='p'>Price:&nbsp; $12 </span>"));
        }

        [Fact]
        public void HtmlUtility_FormatHtml_IndentsElements()
        {
            var html = "<div id=\"a\"><p>Hi <b>you</b></p><br><span class='s'>x</span></div>";
            var expected = string.Join(Environment.NewLine, "<div id=\"a\">", "  <p>", "    Hi", "    <b>you</b>", "  </p>", "  <br>",
                "  <span class='s'>x</span>", "</div>");
            // Indented output puts each element and text run on its own line, two spaces deeper
            // per level; br gets no closing tag, and an element holding only text, such as b or
            // span, stays on one line, while None returns the input unchanged.
            Assert.Equal(expected, HtmlUtility.FormatHtml(html, FormatHtmlType.Indented));
            Assert.Equal(html, HtmlUtility.FormatHtml(html, FormatHtmlType.None));
            var document = new HtmlAgilityPack.HtmlDocument();
            document.LoadHtml("<html><body><div></div><p></p><div><a>x</a></div></body></html>");
            // Each step carries its position among siblings of the same name, so the a inside the
            // second div gives div[2], while html and body get no index.
            Assert.Equal("/html/body/div[2]/a[1]", document.DocumentNode.SelectSingleNode("//a").GetFullXPath());
        }
    }
}
