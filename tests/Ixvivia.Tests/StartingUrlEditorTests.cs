/*
 * Tests the starting URL editor by setting its private list box, text boxes, tab control and menus
 * through reflection and checking the bound UrlListInfo afterwards. xUnit creates a new instance
 * of the class for each test, so each test gets its own form, editor and data object from the
 * field initialisers and constructor, and Dispose disposes that form. listChanged counts
 * ListChanged events; Bind resets it after loading URLs so counts cover only what the test itself
 * does. Click combines selection, input and a button press in the order the editor reads them.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ixvivia.Controls;
using Ixvivia.Entities;
using Xunit;

namespace Ixvivia.Tests
{
    public class StartingUrlEditorTests : IDisposable
    {
        private readonly Form form = new Form();
        private readonly StartingUrlEditor editor = new StartingUrlEditor { Dock = DockStyle.Fill };
        private readonly UrlListInfo data = new UrlListInfo();
        private int listChanged;

        public StartingUrlEditorTests()
        {
            form.Controls.Add(editor);
            // The empty data object is bound first; tests that need URLs add them through Bind.
            editor.BindDataSource(data);
            editor.ListChanged += (s, e) => listChanged++;
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Get<T>(string name)
        {
            // Searches typeof(StartingUrlEditor) for non-public instance fields only; a wrong name
            // makes GetField return null and the test fails with a NullReferenceException.
            return (T)typeof(StartingUrlEditor).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
        }

        private object Call(string name, params object[] args)
        {
            // Invokes a private instance method by name; any exception it throws arrives wrapped
            // in a TargetInvocationException, and a value-type result comes back boxed.
            return typeof(StartingUrlEditor).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, args);
        }

        private ListBox List => Get<ListBox>("lstStartingUrls");

        private void ShowKeywordsTab()
        {
            // Some keyword controls are used only after their tab is selected, so tests switch
            // tabs before touching them.
            Get<TabControl>("tcStartingUrl").SelectedTab = Get<TabPage>("tabKeywords");
            Application.DoEvents();
        }

        private void Bind(params string[] urls)
        {
            // Appends to whatever the data object already holds, rebinds so the list box shows the
            // new URLs, then zeroes the event count.
            data.Urls.AddRange(urls);
            editor.BindDataSource(data);
            listChanged = 0;
        }

        private void Click(string button, int select = -2, string input = null)
        {
            // select of -2, the default, leaves the selection as it is; -1 clears it; 0 or more
            // clears it and then selects that index.
            if (select > -2)
            {
                // Mono: on a bound list the first ClearSelected may leave SelectedIndex at 0
                List.ClearSelected();
                List.ClearSelected();
                if (select >= 0)
                    List.SelectedIndex = select;
            }
            // A null input leaves the editor's typed URL unchanged.
            if (input != null)
                editor.InputUrl = input;
            Get<Button>(button).PerformClick();
        }

        [Fact]
        public void AddButton_AddsTypedUrlToBoundListAndRaisesListChanged()
        {
            editor.InputUrl = "http://127.0.0.1/a";
            Click("btnAdd");
            Assert.Equal(new[] { "http://127.0.0.1/a" }, data.Urls);
            Assert.Equal("http://127.0.0.1/a", List.Items[0]);
            // The count label is updated together with the list.
            Assert.Equal("1", Get<Label>("lblCount").Text);
            Assert.True(listChanged > 0);
        }

        [Fact]
        public void AddButton_RefusesInvalidUrlWithErrorProvider()
        {
            Bind("http://127.0.0.1/x");
            // A URL without a scheme is refused.
            editor.InputUrl = "127.0.0.1/a";
            Click("btnAdd");
            Assert.NotEqual("", Get<ErrorProvider>("errorProviderBase").GetError(Get<TextBox>("txtStartUrl")));
            Assert.Equal(new[] { "http://127.0.0.1/x" }, data.Urls);
            // Zero because Bind reset the count and the refused add raised no event.
            Assert.Equal(0, listChanged);
        }

        [Theory]
        [InlineData("{PluginUrl}", true)]
        [InlineData("ftp://127.0.0.1/a", false)]
        public void IsValid_AcceptsHttpUrlsAndUrlsStartingWithVariable(string url, bool valid)
        {
            // A URL that starts with a braced variable passes, while a non-http scheme such as ftp
            // is refused.
            Assert.Equal(valid, UrlMgr.IsValid(url));
        }

        [Fact]
        public void AddInBatches_MakesOneUrlPerKeywordOrRefusesPatternWithoutPlaceholder()
        {
            ShowKeywordsTab();
            // Three lines, one of them empty: the empty line is skipped and "b c" is kept whole
            // with its space, giving two keywords.
            Get<TextBox>("txtKeywords").Text = "a\r\n\r\nb c\r\n";
            // A pattern without the {SearchKeyword} placeholder is refused and adds nothing.
            Get<TextBox>("txtKeywordUrl").Text = "http://127.0.0.1/s?q=x";
            Click("btnAddInBatches");
            Assert.Empty(data.Urls);
            Assert.NotEqual("", Get<ErrorProvider>("errorProviderBase").GetError(Get<TextBox>("txtKeywordUrl")));

            Get<TextBox>("txtKeywordUrl").Text = "http://127.0.0.1/s?q={SearchKeyword}";
            Click("btnAddInBatches");
            // Each keyword replaces the placeholder as typed; the space in "b c" is not encoded.
            Assert.Equal(new[] { "http://127.0.0.1/s?q=a", "http://127.0.0.1/s?q=b c" }, data.Urls);
            Assert.Equal("2", Get<Label>("lblKeywordCount").Text);
        }

        [Fact]
        public void ExtractKeywords_TakesParameterValuesAndMakesPattern()
        {
            // The second URL's q value is percent-encoded, and the asserted keyword is its decoded
            // text.
            Bind("http://127.0.0.1/s?q=a&n=1", "http://127.0.0.1/s?q=%E4%B8%AD");
            ShowKeywordsTab();
            Get<ComboBox>("cbExtractKeywordParameters").Text = "q";
            Click("btnExtractKeywords");
            // Replace makes the check independent of Environment.NewLine; every keyword, the last
            // included, ends with a line break.
            Assert.Equal("a\r\n中\r\n", Get<TextBox>("txtKeywords").Text.Replace(Environment.NewLine, "\r\n"));
            // The pattern comes from the first URL: its q value becomes the placeholder and the
            // other parameter n=1 stays.
            Assert.Equal("http://127.0.0.1/s?q={SearchKeyword}&n=1", Get<TextBox>("txtKeywordUrl").Text);
        }

        [Fact]
        public void InsertMoveDelete_WorkAtBothEndsOfList()
        {
            Bind("http://127.0.0.1/a", "http://127.0.0.1/b");
            // With no selection the insert goes to the front, giving 0,a,b; inserting with index 2
            // ("b") selected puts "1" before it, giving 0,a,1,b.
            Click("btnInsert", -1, "http://127.0.0.1/0");
            Click("btnInsert", 2, "http://127.0.0.1/1");
            Assert.Equal(new[] { "http://127.0.0.1/0", "http://127.0.0.1/a", "http://127.0.0.1/1", "http://127.0.0.1/b" }, data.Urls);

            // Moving row 0 up and row 3 down changes nothing; row 0 down then gives a,0,1,b and
            // row 3 up gives a,0,b,1.
            Click("btnMoveUp", 0);
            Click("btnMoveDown", 3);
            Click("btnMoveDown", 0);
            Click("btnMoveUp", 3);
            Assert.Equal(new[] { "http://127.0.0.1/a", "http://127.0.0.1/0", "http://127.0.0.1/b", "http://127.0.0.1/1" }, data.Urls);

            // Deleting row 0 gives 0,b,1 and then deleting row 2 gives 0,b.
            Click("btnDelete", 0);
            Click("btnDelete", 2);
            Assert.Equal(new[] { "http://127.0.0.1/0", "http://127.0.0.1/b" }, data.Urls);
            // Ten clicks, six of which change the list, must raise at least eight ListChanged
            // events in total.
            Assert.True(listChanged >= 8);
        }

        [Fact]
        public void Modify_ReplacesSelectedUrlAndHtmlViewRequestsIt()
        {
            Bind("http://127.0.0.1/a", "http://127.0.0.1/b");
            // Modify replaces the URL at index 1 with the typed one.
            Click("btnModify", 1, "http://127.0.0.1/c");
            string requested = null;
            // The handler reads SelectedUrl while the event fires, so it shows the URL selected at
            // that moment, here the one just changed.
            editor.HtmlViewRequested += (s, e) => requested = editor.SelectedUrl;
            Click("btnHtmlView");
            Assert.Equal(new[] { "http://127.0.0.1/a", "http://127.0.0.1/c" }, data.Urls);
            Assert.Equal("http://127.0.0.1/c", requested);
        }

        [Fact]
        public void EncodeDecodeMenu_RoundTripsInChosenEncoding()
        {
            // The encoding is chosen by its name in the combo box, and the choice is stored in the
            // bound data.
            Get<ComboBox>("cbUrlEncoding").Text = "gb2312";
            editor.InputUrl = "http://127.0.0.1/s?q=中文 x";
            Get<ToolStripMenuItem>("mnuEncode").PerformClick();
            // The non-ASCII query text is percent-encoded as gb2312 bytes and the space as %20;
            // decoding restores the exact input.
            Assert.Equal("http://127.0.0.1/s?q=%D6%D0%CE%C4%20x", editor.InputUrl);
            Get<ToolStripMenuItem>("mnuDecode").PerformClick();
            Assert.Equal("http://127.0.0.1/s?q=中文 x", editor.InputUrl);
            Assert.Equal("gb2312", data.UrlEncoding);
        }

        [Fact]
        public void ExportImport_WritesOneUrlPerLineAndReadsValidLines()
        {
            var file = Path.GetTempFileName();
            try
            {
                Bind("http://127.0.0.1/a", "http://127.0.0.1/b");
                // ExportUrls is private, so it is reached through Call.
                Call("ExportUrls", file);
                Assert.Equal(new[] { "http://127.0.0.1/a", "http://127.0.0.1/b" }, File.ReadAllLines(file));

                // The file mixes CRLF and LF, a line that is not a URL, an empty line and a URL
                // padded with spaces; only the two valid URLs are added, trimmed, after the
                // existing ones, and the return value counts the lines added.
                File.WriteAllText(file, "http://127.0.0.1/c\r\nnot a url\r\n\r\n https://127.0.0.1/d \n");
                Assert.Equal(2, Call("ImportUrls", file));
                Assert.Equal(new[] { "http://127.0.0.1/a", "http://127.0.0.1/b", "http://127.0.0.1/c", "https://127.0.0.1/d" }, data.Urls);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
