using System;
using Ixvivia.Entities;
using Xunit;

namespace Ixvivia.Tests
{
    public class VisualExtractionRuleTests
    {
        [Theory]
        [InlineData("//div[@id='list']/a", true, false)]
        [InlineData("/html/body/div[2]/a[1]", false, false)]
        [InlineData("//ul/li/a", true, true)]
        [InlineData("/html/body/div/a", false, true)]
        public void XPathUtility_ShortAndLowRequired(string xpath, bool isShort, bool lowRequired)
        {
            Assert.Equal(isShort, XPathUtility.IsShortXPath(xpath));
            Assert.Equal(lowRequired, XPathUtility.IsXPathLowRequired(xpath));
        }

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
            manager.SetOriginalXPath("/html/body/div[2]/ul[1]/li[3]/a[1]", "//ul[@id='news']/li[3]/a[@class='t']", XPathType.ShortXPath);
            Assert.Equal("//ul[@id='news']/li[3]", manager.ChangeRange(true, false, false, false, false));
            Assert.Equal("//ul[@id='news']", manager.ChangeRange(true, false, false, false, false));
            // The anchor step is the widest range of a short XPath.
            Assert.Equal("//ul[@id='news']", manager.ChangeRange(true, false, false, false, false));
            // Range links: every element of the original kind inside the range, class kept on request.
            Assert.Equal("//ul[@id='news']//a[@class='t']", manager.ChangeRange(true, false, true, true, false));
            Assert.Equal("//ul[@id='news']//a", manager.ChangeRange(true, false, true, false, false));
            Assert.Equal("/html/body/div[2]/ul[1]//a", manager.ChangeXPathType(XPathType.FullXPath));
            Assert.Equal("/html/body/div[2]/ul[1]/li[3]//a", manager.ChangeRange(false, true, true, false, false));
            Assert.Equal("/html/body/div[2]/ul[1]/li[3]/a[1]", manager.ChangeRange(false, true, true, false, false));
            Assert.Equal("/html/body/div[2]/ul[1]/li[3]/a[1]", manager.ChangeRange(false, true, false, false, false));
        }

        [Theory]
        [InlineData("frame[2]:/html/body/a[1]", "frame[*]:/html/body/a[1]")]
        [InlineData("/html/body/a[1]", "/html/body/a[1]")]
        public void FrameXPath_UseFrameWildcard(string xpath, string expected)
        {
            var wildcard = FrameXPath.UseFrameWildcard(xpath);
            Assert.Equal(expected, wildcard);
            Assert.Equal(wildcard != xpath, FrameXPath.Parse(wildcard).UseSubFrameWildcard);
            Assert.Equal("/html/body/a[1]", FrameXPath.Parse(wildcard).FullElementXPath);
        }

        [Theory]
        [InlineData("<span class='p'>Price:&nbsp; $12 </span>", "Price 12")]
        [InlineData("  Release_date\r\n(2024) ", "Release_date 2024")]
        public void ExtractionRuleMgr_ExtractRuleName(string text, string expected)
        {
            Assert.Equal(expected, ExtractionRuleMgr.ExtractRuleName(text));
        }

        [Fact]
        public void HtmlUtility_FormatHtml_IndentsElements()
        {
            var html = "<div id=\"a\"><p>Hi <b>you</b></p><br><span class='s'>x</span></div>";
            var expected = string.Join(Environment.NewLine, "<div id=\"a\">", "  <p>", "    Hi", "    <b>you</b>", "  </p>", "  <br>",
                "  <span class='s'>x</span>", "</div>");
            Assert.Equal(expected, HtmlUtility.FormatHtml(html, FormatHtmlType.Indented));
            Assert.Equal(html, HtmlUtility.FormatHtml(html, FormatHtmlType.None));
            var document = new HtmlAgilityPack.HtmlDocument();
            document.LoadHtml("<html><body><div></div><p></p><div><a>x</a></div></body></html>");
            Assert.Equal("/html/body/div[2]/a[1]", document.DocumentNode.SelectSingleNode("//a").GetFullXPath());
        }

        [Fact]
        public void JsMessage_FromScriptResponses()
        {
            var failed = JsMessage.Create(false, null, "No script engine");
            Assert.False(failed.Success);
            Assert.True(failed.HasError);
            Assert.Equal("No script engine", failed.ErrorMessage);
            var notFound = JsMessage.Create(true, "{\"success\":false,\"xpathNotFound\":true}", null);
            Assert.True(notFound.XPathNotFound);
            Assert.False(notFound.HasError);
            Assert.True(JsMessage.Create(true, "{\"success\":true,\"error\":\"\"}", null).Success);
        }
    }
}
