/*
 * Tests the code editor control while it sits in a shown WinForms form. One test builds the editor
 * with a read-only, word-wrapping layout and raises key events on its inner text box. It checks
 * that those keys reach the editor's own handlers and run select-all and copy. Another test checks
 * that the inner box fills the editor inside the HTML viewer window. A third drives the brace
 * tracker entirely through reflection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Ixvivia.Controls.TextEditor;
using Ixvivia.Controls.TextEditor.Common;
using Ixvivia.Controls.TextEditor.Editor;
using Xunit;

namespace Ixvivia.Tests
{
    /// <summary>
    /// Shares the named collection with the other form tests, so xUnit runs them one after another
    /// rather than in parallel.
    /// </summary>
    [Collection("WinForms")]
    public class TextEditorTests
    {
        // Built as VisualExtractionForm's layout builds txtCurrentElementHtml.
        private static SyntaxEdit CreateEdit(Form form, IContainer components)
        {
            SyntaxEdit edit = new SyntaxEdit(components);
            edit.BorderStyle = EditBorderStyle.FixedSingle;
            edit.Gutter.LineNumbersAlignment = StringAlignment.Center;
            edit.Gutter.LineNumbersBackColor = SystemColors.Highlight;
            edit.Gutter.LineNumbersForeColor = SystemColors.HighlightText;
            edit.Gutter.LineNumbersRightIndent = 4;
            edit.Gutter.Options = GutterOptions.None;
            edit.Gutter.Visible = false;
            edit.HyperText.UrlColor = Color.Red;
            edit.HyperText.UrlStyle = FontStyle.Regular;
            edit.LineSeparator.HighlightBackColor = Color.LightGray;
            edit.LineSeparator.Options = SeparatorOptions.HighlightCurrentLine;
            edit.ReadOnly = true;
            edit.Selection.AllowedSelectionMode = AllowedSelectionMode.Stream;
            edit.Selection.InActiveBackColor = SystemColors.Highlight;
            edit.Selection.Options = SelectionOptions.None;
            edit.Size = new Size(554, 152);
            edit.Text = "";
            edit.UseDefaultMenu = false;
            edit.WordWrap = true;
            form.Controls.Add(edit);
            // Showing the form and pumping pending messages once gives the editor its window
            // handles and layout before the caller inspects or drives it.
            form.Show();
            Application.DoEvents();
            return edit;
        }

        [Fact]
        public void KeyDownOnTheTextBox_ReachesEditHandlers_CtrlASelectsAll_CtrlCCopies()
        {
            using (Container components = new Container())
            using (Form form = new Form())
            {
                SyntaxEdit edit = CreateEdit(form, components);
                edit.Text = "one\r\ntwo";
                Keys seen = Keys.None;
                edit.KeyDown += (s, e) => seen = e.KeyData;
                // The first child control is the inner text box; keys are raised on it, not on the
                // editor, to check that they are passed up to the editor's handlers.
                Control box = edit.Controls[0];

                // OnKeyDown is protected on Control, so it is fetched by reflection to raise a key
                // event as if the box had received it.
                MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);

                onKeyDown.Invoke(box, new object[] { new KeyEventArgs(Keys.Control | Keys.A) });
                Assert.Equal(Keys.Control | Keys.A, seen);
                // Ctrl+A must select the whole two-line text, so the selection equals the full
                // Text.
                Assert.Equal(edit.Text, edit.SelectedText);
                onKeyDown.Invoke(box, new object[] { new KeyEventArgs(Keys.Control | Keys.C) });
                // Carriage returns are stripped so the check holds whether the copied text uses
                // CRLF or LF line ends.
                Assert.Equal("one\ntwo", Clipboard.GetText().Replace("\r", ""));
            }
        }

        [Fact]
        public void HtmlView_InnerTextBoxFillsTheShownEdit()
        {
            using (Form form = Ixvivia.Entities.SystemUtility.OpenHtmlViewWithContent("<html>\r\n<body>abc</body>\r\n</html>"))
            {
                Application.DoEvents();
                SyntaxEdit edit = (SyntaxEdit)form.Controls["syntaxEdit"];

                // The editor must fill the form's client area, and its inner box must fill the
                // editor's client rectangle.
                Assert.Equal(form.ClientSize, edit.Size);
                Assert.Equal(edit.ClientRectangle, edit.Controls[0].Bounds);
            }
        }

        [Fact]
        public void BraceTracker_MatchesAPairFromEitherBrace()
        {
            // The brace tracker of "(a)": an open brace at column 0 and a closing one at column 2, both of kind 0.
            Type type = typeof(SyntaxEdit).Assembly.GetType("BraceMatching.BraceTracker");
            object tracker = Activator.CreateInstance(type);
            type.GetMethod("AddBrace").Invoke(tracker, new object[] { 0, 0, 0, true });
            type.GetMethod("AddBrace").Invoke(tracker, new object[] { 0, 2, 0, false });

            // The first element of each argument array is the start position; the assertion below
            // reads the matched brace's position back from that slot, which is where reflection
            // leaves a by-ref argument after the call.
            object[] fromOpen = { new Point(0, 0), 0, 1 }, fromClosing = { new Point(2, 0), 0, 1 };
            Assert.True((bool)type.GetMethod("FindClosingBrace").Invoke(tracker, fromOpen));
            Assert.True((bool)type.GetMethod("FindOpenBrace").Invoke(tracker, fromClosing));
            Assert.Equal((new Point(2, 0), new Point(0, 0)), ((Point)fromOpen[0], (Point)fromClosing[0]));
        }
    }
}
