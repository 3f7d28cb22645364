/*
 * Exercises the extraction and navigation rule editor controls by reaching their private buttons,
 * combo boxes, check boxes and grid through reflection, driving them as a user would and then
 * checking the bound list, the grid and the error provider. Each test hosts a fresh editor in a
 * shown form, binds a plain list and closes the form once its assertions pass.
 * Application.DoEvents is pumped after every UI action so queued window messages and binding
 * updates are handled before anything is asserted. The extraction editor is always given the
 * layers "L1" and "L2" before binding, so layer index 0 is "L1" and index 1 is "L2".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dranetra.Common;
using Ixvivia.Controls;
using Ixvivia.Entities;
using Newtonsoft.Json;
using Xunit;

namespace Ixvivia.Tests
{
    public class RuleEditorTests
    {
        /// <summary>
        /// Looks the field up on the owner's runtime type, public or not; a misspelled name makes
        /// GetField return null, so the test fails with a NullReferenceException rather than an
        /// assertion message.
        /// </summary>
        private static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// PerformClick raises Click only when the button can be selected, so clicking a disabled
        /// or hidden button does nothing; DoEvents then lets the editor's follow-up messages run.
        /// </summary>
        private static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Showing the form creates the window handles and makes the docked editor visible, which
        /// both data binding and PerformClick depend on.
        /// </summary>
        private static T Host<T>(T editor) where T : Control
        {
            var form = new Form { Width = 950, Height = 600 };
            editor.Dock = DockStyle.Fill;
            form.Controls.Add(editor);
            form.Show();
            Application.DoEvents();
            return editor;
        }

        private static ExtractionRuleEditor NewExtractionEditor(List<ExtractionRule> rules)
        {
            var editor = Host(new ExtractionRuleEditor());
            // Layers are set before the list is bound; tests choose a layer by combo index, 0 for
            // "L1" and 1 for "L2".
            editor.SetLayers(new[] { "L1", "L2" });
            editor.BindDataSource(rules);
            Application.DoEvents();
            return editor;
        }

        private static List<ExtractionRule> Rules(params string[] names)
        {
            // Every rule made here is on layer "L1" with no other field set, so tests that need
            // more set it on the returned list.
            return names.Select(name => new ExtractionRule { Name = name, Layer = "L1" }).ToList();
        }

        private static void Select(ExtractionRuleEditor editor, int index)
        {
            // Selects through the editor's own SelectedIndex property rather than through the
            // grid.
            editor.SelectedIndex = index;
            Application.DoEvents();
        }

        [Fact]
        public void ExtractionRuleEditor_NewAndSave_AddsRuleToGrid()
        {
            var rules = new List<ExtractionRule>();
            var editor = NewExtractionEditor(rules);
            var changed = 0;
            editor.ListChanged += (s, e) => changed++;

            // btnNew only starts a blank rule; it reaches the bound list when btnSave is pressed,
            // which is why the list holds exactly one rule afterwards.
            Click(editor, "btnNew");
            Get<ComboBox>(editor, "cbName").Text = "Title";
            // Index 1 picks "L2", so the saved rule proves the combo selection, not a default, was
            // stored.
            Get<ComboBox>(editor, "cbLayer").SelectedIndex = 1;
            Get<CheckBox>(editor, "chkDataUnique").Checked = true;
            Click(editor, "btnSave");

            Assert.Single(rules);
            Assert.Equal(new[] { "Title", "L2" }, new[] { rules[0].Name, rules[0].Layer });
            Assert.True(rules[0].DataUnique);
            // The grid must show the new rule as its single row, so saving updates the view as
            // well as the list.
            Assert.Single(Get<DataGridEditor>(editor, "dataGridEditor").Rows.Cast<DataGridViewRow>());
            Assert.True(changed > 0);
            editor.FindForm().Close();
        }

        [Fact]
        public void NavigationRuleEditor_RenameInGrid_RaisesNameAndListChanged()
        {
            var rules = new List<NavigationRule>();
            var editor = Host(new NavigationRuleEditor());
            editor.BindDataSource(rules);
            var lists = new List<List<string>>();
            var renames = new List<string>();
            var changed = 0;
            // Each NavigationRuleListChanged carries the full list of rule names, so the test
            // keeps every payload and checks the latest one.
            editor.NavigationRuleListChanged += (s, e) => lists.Add(e.RuleNames);
            editor.NavigationRuleNameChanged += (s, e) => renames.Add(e.OldName + ">" + e.NewName);
            editor.ListChanged += (s, e) => changed++;

            Click(editor, "btnNew");
            // A new navigation rule is named "1" without any input.
            Assert.Equal(new[] { "1" }, lists.Last());

            var grid = Get<DataGridEditor>(editor, "dataGridEditor");
            var nameColumn = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "Name").Index;
            // Writing the cell value goes through to the bound rule; the editor must then report
            // the rename as old and new name, here "1>Home".
            grid.Rows[0].Cells[nameColumn].Value = "Home";
            Application.DoEvents();

            Assert.Equal("Home", rules[0].Name);
            Assert.Equal(new[] { "1>Home" }, renames);
            Assert.Equal(new[] { "Home" }, lists.Last());
            // At least two ListChanged events are expected, one for the added rule and at least
            // one for the rename.
            Assert.True(changed >= 2);
            editor.FindForm().Close();
        }

        /// <summary>
        /// Three refusals: an empty name, an empty layer, and the name "A" that the one existing
        /// rule already has; in each case nothing is added and the named control carries an error.
        /// </summary>
        [Theory]
        [InlineData("", "L1", "cbName")]
        [InlineData("New", "", "cbLayer")]
        [InlineData("A", "L1", "cbName")]
        public void ExtractionRuleEditor_Save_RefusesMissingOrRepeatedFields(string name, string layer, string errorControl)
        {
            var rules = Rules("A");
            var editor = NewExtractionEditor(rules);

            Click(editor, "btnNew");
            Get<ComboBox>(editor, "cbName").Text = name;
            Get<ComboBox>(editor, "cbLayer").Text = layer;
            Click(editor, "btnSave");

            Assert.Single(rules);
            // GetError returns "" when no error is set, so any non-empty text shows the editor
            // flagged that control.
            Assert.NotEqual("", Get<ErrorProvider>(editor, "errorProviderBase").GetError(Get<Control>(editor, errorControl)));
            editor.FindForm().Close();
        }

        [Fact]
        public void ExtractionRuleEditor_Move_StopsAtTheEnds()
        {
            // Trace: "ABC", move row 0 down gives "BAC"; then move row 2 ("C") up gives "BCA".
            var rules = Rules("A", "B", "C");
            var editor = NewExtractionEditor(rules);

            Select(editor, 0);
            // The first row cannot move up and the last cannot move down; the test checks the
            // disabled buttons instead of clicking them.
            Assert.False(Get<Button>(editor, "btnMoveUp").Enabled);
            Click(editor, "btnMoveDown");
            Assert.Equal("BAC", string.Concat(rules.Select(r => r.Name)));

            Select(editor, 2);
            Assert.False(Get<Button>(editor, "btnMoveDown").Enabled);
            Click(editor, "btnMoveUp");
            Assert.Equal("BCA", string.Concat(rules.Select(r => r.Name)));
            editor.FindForm().Close();
        }

        [Fact]
        public void ExtractionRuleEditor_Delete_ShowsTheRuleThatIsSelected()
        {
            var rules = Rules("Title", "Subtitle", "Price", "Img");
            var editor = NewExtractionEditor(rules);
            var grid = Get<DataGridEditor>(editor, "dataGridEditor");

            // Selection is made through grid.CurrentCell, so the grid's own selection must reach
            // the editor.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Application.DoEvents();
            Click(editor, "btnDelete");

            // Deleting "Subtitle" at index 1 moves "Price" up into index 1, so selection stays at
            // the same index and the detail fields show "Price".
            Assert.Equal(1, editor.SelectedIndex);
            Assert.Equal("Price", Get<ComboBox>(editor, "cbName").Text);
            editor.FindForm().Close();
        }

        [Fact]
        public void ExtractionRuleEditor_CopyPaste_AppendsRowsWithUniqueNames()
        {
            var rules = Rules("A", "B");
            // XPath is set on "A" so the test can show that paste copies fields beyond the name.
            rules[0].XPath = "//h1";
            var editor = NewExtractionEditor(rules);

            Select(editor, 0);
            Click(editor, "btnCopy");
            Assert.True(Get<Button>(editor, "btnPaste").Enabled);
            Click(editor, "btnPaste");

            // The pasted copy is appended at the end and named "A_2" because "A" already exists.
            Assert.Equal(new[] { "A", "B", "A_2" }, rules.Select(r => r.Name));
            Assert.Equal("//h1", rules[2].XPath);
            editor.FindForm().Close();
        }

        [Fact]
        public void ExtractionRuleEditor_AttachmentOption_EnablesPatternMenu()
        {
            var editor = NewExtractionEditor(Rules("A"));
            var pattern = Get<SmartTextBox>(editor, "txtAttachmentUrlPattern");
            // The pattern box stays disabled until attachment download is turned on.
            Assert.False(pattern.Enabled);

            Get<CheckBox>(editor, "chkDownloadAttachments").Checked = true;
            Assert.True(pattern.Enabled && Get<ExtractionDownloadEditor>(editor, "extractionDownloadEditor").Enabled);
            // Pdf is clicked twice but appears once in the result, so a menu item adds its
            // alternative only when it is absent, in the order first clicked.
            foreach (var item in new[] { "mnuAttachmentUrlPatternPdf", "mnuAttachmentUrlPatternWord", "mnuAttachmentUrlPatternPdf" })
                Get<ToolStripMenuItem>(editor, item).PerformClick();
            Assert.Equal(@"\.pdf$|\.docx?$", pattern.Text);
            // The "docx?" alternative also matches a plain ".doc" ending.
            Assert.Matches(pattern.Text, "http://127.0.0.1/a.doc");

            Get<ToolStripMenuItem>(editor, "mnuAttachmentUrlPatternClear").PerformClick();
            Assert.Equal("", pattern.Text);
            editor.FindForm().Close();
        }

        [Fact]
        public void ExtractionRuleEditor_ExportImport_RoundTrips()
        {
            var rules = Rules("A", "B");
            // Rule "B" gets a non-default mark list and mode so the round trip covers a list
            // property and an enum.
            rules[1].HtmlMarks = new List<string> { "a", "img" };
            rules[1].ExtractionMode = ExtractionMode.BetweenMarks;
            // GetTempFileName creates the empty file; the finally block deletes it whether or not
            // the assertions pass.
            var path = Path.GetTempFileName();
            try
            {
                var editor = NewExtractionEditor(rules);
                editor.ExportRules(path);
                editor.FindForm().Close();

                var imported = new List<ExtractionRule>();
                // A second editor bound to an empty list, so everything in it after import came
                // from the file.
                editor = NewExtractionEditor(imported);
                editor.ImportRules(path);
                // Comparing JSON texts checks every serialized property of both lists in order
                // without relying on how ExtractionRule defines equality.
                Assert.Equal(JsonConvert.SerializeObject(rules), JsonConvert.SerializeObject(imported));
                editor.FindForm().Close();
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
