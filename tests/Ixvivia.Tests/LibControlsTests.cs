/*
 * Drives the WinForms controls from Dranetra.Common on real, shown forms. It covers rule-based
 * validation, the list box and grid editors (move, delete, copy, paste), two-way data binding, and
 * a download window that can be cancelled. Controls are added to a form and shown, then
 * Application.DoEvents pumps the message queue so handles, bindings and deferred events exist
 * before anything is asserted. The LibWinForms collection and the assembly-wide setting keep these
 * tests from running alongside others. LibRule and LibBound are the sample data types for the grid
 * and binding tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Dranetra.Common;
using Xunit;

namespace Ixvivia.Tests
{
    /// <summary>
    /// Declares its columns by attribute, and CreateColumns&lt;LibRule&gt; builds the grid's
    /// columns from them.
    /// </summary>
    public class LibRule
    {
        [Column("Name")] public string Name { get; set; }
        [Column("Depth", 60)] public int Depth { get; set; }
    }

    /// <summary>
    /// These defaults are what the bound controls are expected to show right after binding.
    /// </summary>
    public class LibBound
    {
        public string Name { get; set; } = "start";
        public bool Enabled { get; set; } = true;
        public int Count { get; set; } = 150;
        public decimal Price { get; set; } = 2.5m;
        public List<string> Items { get; set; } = new List<string> { "b" };
        public string Mode { get; set; } = "y";
    }

    [Collection("LibWinForms")]
    public class LibControlsTests
    {
        /// <summary>
        /// Adds the control, shows the form and pumps pending messages, so the control has a handle
        /// and is laid out before the test works with it.
        /// </summary>
        private static T Shown<T>(Form form, T control) where T : Control
        {
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return control;
        }

        [Fact]
        public void ValidateService_AppliesRulesAndStopsAtFirstFailure()
        {
            using (var form = new Form())
            using (var errors = new ErrorProvider())
            {
                // Text made only of spaces is expected to count as empty.
                var box = new TextBox { Text = "  " };
                var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Items = { "a" } };
                form.Controls.AddRange(new Control[] { box, combo });
                var failed = new List<string>();
                // The rule fails, the provider shows its message on the box, and the failure
                // callback records "empty".
                Assert.False(ValidateService.Validate(ValidateItem.Create(box, "empty", actionAfterFailed: () => failed.Add("empty")), errors));
                Assert.Equal("empty", errors.GetError(box));
                // With the third argument false, the same blank text passes and the earlier error
                // is cleared to an empty string.
                Assert.True(ValidateService.Validate(ValidateItem.Create(box, "skipped", false), errors));
                Assert.Equal("", errors.GetError(box));
                box.Text = "12a";
                // "12a" does not match ^\d+$, so this rule fails.
                Assert.False(ValidateService.Validate(ValidateItem.Create(box, "digits", @"^\d+$"), errors));
                // A checker that returns false marks the item as valid.
                Assert.True(ValidateService.Validate(ValidateItem.Create(box, "checker", invalidChecker: () => false), errors));
                // A list stops at the first failure. "ok" passes on "12a" and the combo with no
                // selection fails. The third item is never checked, so "never" is not recorded.
                var list = new List<ValidateItem>
                {
                    ValidateItem.Create(box, "ok"),
                    ValidateItem.Create(combo, "choose", actionAfterFailed: () => failed.Add("choose")),
                    ValidateItem.Create(box, "never", invalidChecker: () => true, actionAfterFailed: () => failed.Add("never"))
                };
                Assert.False(ValidateService.Validate(list, errors));
                Assert.Equal(new[] { "empty", "choose" }, failed);
                // With a selection made and the always-failing item removed, the whole list
                // passes.
                combo.SelectedIndex = 0;
                list.RemoveAt(2);
                Assert.True(ValidateService.Validate(list, errors));
            }
        }

        /// <summary>
        /// Moving b (index 2 would be c) traced: c at 2 moving up gives a,c,b,d with c now at 1. b
        /// at 1 moving down gives the same order with b at 2. The first item can't move up and the
        /// last can't move down, so those orders stay as they were.
        /// </summary>
        [Theory]
        [InlineData(2, true, "a,c,b,d", 1)]
        [InlineData(1, false, "a,c,b,d", 2)]
        [InlineData(0, true, "a,b,c,d", 0)]
        [InlineData(3, false, "a,b,c,d", 3)]
        public void ListBoxEditor_MovesSelectedItemAndKeepsItSelected(int selected, bool up, string expected, int expectedSelected)
        {
            using (var form = new Form())
            {
                var editor = Shown(form, new ListBoxEditor());
                editor.SetDataSource(new List<string> { "a", "b", "c", "d" });
                editor.ClearSelected();
                editor.SelectedIndex = selected;
                // The move returns true only when the order changed, that is, when the expected
                // order differs from a,b,c,d.
                Assert.Equal(expected != "a,b,c,d", up ? editor.MoveUpSelectedItems() : editor.MoveDownSelectedItems());
                Assert.Equal(expected, string.Join(",", editor.GetList()));
                Assert.Equal(expectedSelected, editor.SelectedIndex);
            }
        }

        [Fact]
        public void ListBoxEditor_DeletesAllSelectedItems()
        {
            using (var form = new Form())
            {
                var editor = Shown(form, new ListBoxEditor());
                editor.SetDataSource(new List<string> { "a", "b", "c", "d", "e" });
                editor.ClearSelected();
                // Selects b and d together so a single call has to delete two separate rows.
                editor.SetSelected(1, true);
                editor.SetSelected(3, true);
                Assert.True(editor.DeleteSelectedItems());
                Assert.Equal("a,c,e", string.Join(",", editor.GetList()));
                // The selection is expected to land on the item now at the first deleted index, c.
                Assert.Equal("c", editor.SelectedItem);
            }
        }

        [Fact]
        public void ListBoxEditor_DeletesTheSelectedRowNotAnEqualOne()
        {
            using (var form = new Form())
            {
                var editor = Shown(form, new ListBoxEditor());
                editor.SetDataSource(new List<string> { "A", "B", "A" });
                editor.ClearSelected();
                // The last A is selected. Deleting by index leaves A,B, whereas deleting by value
                // would have removed the first A and left B,A.
                editor.SetSelected(2, true);
                Assert.True(editor.DeleteSelectedItems());
                Assert.Equal("A,B", string.Join(",", editor.GetList()));
            }
        }

        [Fact]
        public void DataGridEditor_RaisesItemCountChangedOncePerAdd()
        {
            using (var form = new Form())
            {
                var grid = Shown(form, new DataGridEditor());
                grid.CreateColumns<LibRule>();
                grid.SetDataSource(new List<LibRule>());
                var raised = 0;
                grid.ItemCountChanged += (s, e) => raised++;
                for (var i = 0; i < 4; i++)
                    grid.AddEntity(new LibRule { Name = "r" + i });
                // Pumps messages so that any event raised after AddEntity returns is counted
                // before the check.
                Application.DoEvents();
                Assert.Equal(4, raised);
            }
        }

        [Fact]
        public void DataGridEditor_NumbersRowsAndCopiesAndPastesJsonRows()
        {
            using (var form = new Form())
            {
                var grid = Shown(form, new DataGridEditor());
                grid.CreateColumns<LibRule>();
                grid.SetDataSource(new List<LibRule> { new LibRule { Name = "r1", Depth = 1 }, new LibRule { Name = "r2", Depth = 2 }, new LibRule { Name = "r3", Depth = 3 } });
                // Several passes give the grid time to fill in the row numbers before they are
                // read.
                for (var i = 0; i < 5; i++) Application.DoEvents();
                // Rows are numbered from 1 in the OrderColumn cell.
                Assert.Equal(new object[] { 1, 2, 3 }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["OrderColumn"].Value));

                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                grid.Rows[2].Selected = true;
                // Copies r1 and r3. Pasting is expected to insert the copies after the first row,
                // giving r1, r1, r3, r2, r3, with rows 0 and 2 selected afterwards.
                Assert.True(grid.CopyItems());
                Assert.True(grid.PasteItems<LibRule>());
                Assert.Equal("r1,r1,r3,r2,r3", string.Join(",", grid.GetList<LibRule>().Select(r => r.Name)));
                Assert.Equal(new[] { 0, 2 }, grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i));

                // Valid JSON that is not a list of rows must make pasting throw
                // PastingJsonException.
                Clipboard.SetText("[1]");
                Assert.Throws<PastingJsonException>(() => grid.PasteItems<LibRule>());
            }
        }

        [Fact]
        public void DataBindingExtension_BindsControlsBothWays()
        {
            using (var form = new Form())
            {
                // The typed DataSource lets the test read the bound LibBound back without a cast.
                var source = new BindingSource<LibBound> { DataSource = new LibBound() };
                // Control names either carry a prefix such as txt, chk or rb, or are the bare
                // property name. GetDataMemberName is expected to map each one to its LibBound
                // property.
                var text = new TextBox { Name = "txtName" };
                var check = new CheckBox { Name = "chkEnabled" };
                // Maximum 10 is below the default Count of 150, so the control is expected to show
                // 10.
                var number = new NumericUpDown { Name = "Count", Maximum = 10 };
                var price = new NumericUpDown { Name = "Price", DecimalPlaces = 1 };
                var list = new ListSelector { Name = "Items", Items = { "a", "b", "c" } };
                var radios = new RadioFlowPanel { Name = "rbMode" };
                // The radio buttons are matched to Mode by their Tag.
                radios.Controls.Add(new RadioButton { Tag = "x" });
                radios.Controls.Add(new RadioButton { Tag = "y" });
                form.Controls.AddRange(new Control[] { text, check, number, price, list, radios });
                form.Show();
                foreach (Control control in form.Controls) control.BindData(source, DataBindingExtension.GetDataMemberName(control));
                Application.DoEvents();
                // Each control shows its object value: text, check state, the limited count, the
                // price with one decimal, the checked list item b, and the radio tagged y.
                Assert.Equal(("start", true, 10m, 2.5m, "b", "y"), (text.Text, check.Checked, number.Value, price.Value, string.Join(",", list.CheckedItemValues), radios.SelectedRadioTag));

                text.Text = "typed";
                check.Checked = false;
                number.Value = 7;
                list.SetItemChecked(0, true);
                list.SetItemChecked(1, false);
                ((RadioButton)radios.Controls[0]).PerformClick();
                // Lets the edits and the click push their values into the object before it is
                // read.
                Application.DoEvents();
                var bound = source.DataSource;
                Assert.Equal(("typed", false, 7, "a", "x"), (bound.Name, bound.Enabled, bound.Count, string.Join(",", bound.Items), bound.Mode));

                // Direct changes to the object reach the controls only after ResetBindings.
                bound.Items = new List<string> { "c" };
                bound.Mode = "y";
                // -3 is expected to show as 0, which is the control's default Minimum.
                bound.Count = -3;
                source.ResetBindings(false);
                Application.DoEvents();
                Assert.Equal(("c", "y", 0m), (string.Join(",", list.CheckedItemValues), radios.SelectedRadioTag, number.Value));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DownloadWaitingWorker_DownloadsOrIsCancelled(bool cancel)
        {
            // 200000 random bytes from a fixed seed, so the content is the same on every run.
            var content = new byte[200000];
            new Random(1).NextBytes(content);
            using (var release = new ManualResetEventSlim())
            using (var server = new LibHttpServer(context =>
            {
                // In the cancel case the server announces the full length but sends only 1000
                // bytes, then blocks on release for up to 10 seconds. The download therefore
                // stalls until it is cancelled.
                context.Response.ContentLength64 = content.Length;
                context.Response.OutputStream.Write(content, 0, cancel ? 1000 : content.Length);
                if (cancel) release.Wait(10000);
            }))
            using (var timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                // A WinForms synchronization context is installed on this thread for the download,
                // and the previous one is restored in finally.
                var previous = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try
                {
                    // Each tick looks for the window titled LibDownload and clicks its only
                    // button. The timer is started only in the cancel case.
                    timer.Tick += (s, e) =>
                    {
                        var window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "LibDownload");
                        window?.Controls.OfType<Button>().Single().PerformClick();
                    };
                    if (cancel) timer.Start();
                    var worker = new DownloadWaitingWorker("LibDownload", "downloading");
                    if (cancel)
                        Assert.Throws<DownloadCancelledException>(() => worker.DownloadFile(server.Url + "file"));
                    else
                        Assert.Equal(content, worker.DownloadFile(server.Url + "file"));
                }
                finally
                {
                    // Releasing the blocked handler lets the server's request thread finish.
                    release.Set();
                    SynchronizationContext.SetSynchronizationContext(previous);
                }
            }
        }
    }
}
