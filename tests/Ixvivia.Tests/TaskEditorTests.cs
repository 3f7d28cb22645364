/*
 * Tests the task editor form end to end: each test opens it through Program.CreateTaskEditor on a
 * temporary folder, drives the child editors through their private fields, and then reads what was
 * written with Task.Load. Saved writes a task into the folder before the form opens, always naming
 * it "news", so tests start from known content. Dispose disposes every task editor form and every
 * open form holding a "syntaxEdit" control, then deletes the folder, so windows a test leaves open
 * do not reach later tests. The class shares the "WinForms" collection with SyntaxBuilderTests.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dranetra.Common;
using Ixvivia.Client;
using Ixvivia.Controls;
using Ixvivia.Entities;
using Xunit;

namespace Ixvivia.Tests
{
    [Collection("WinForms")]
    public class TaskEditorFormTests : IDisposable
    {
        /// <summary>
        /// A new folder name per test instance, so tests never see each other's task files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ixvivia-task-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // ToList copies OpenForms first because disposing a form removes it from that
            // collection while it is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f is TaskEditorForm || f.Controls["syntaxEdit"] != null).ToList())
                form.Dispose();
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        private static T Get<T>(object owner, string field)
        {
            // Only non-public instance fields are searched; a wrong name makes GetField return
            // null and the test fails with a NullReferenceException.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
            Application.DoEvents();
        }

        private TaskEditorForm Open()
        {
            TaskEditorForm form = Program.CreateTaskEditor(folder);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private void Saved(Action<Task> set)
        {
            // Called before any form saves, so Load starts from a folder with no task file and
            // gives a task to fill in.
            Task task = Task.Load(folder);
            task.TaskName = "news";
            set(task);
            task.Save();
        }

        private static void ShowTab(TaskEditorForm form, string tabPage)
        {
            Get<TabControl>(form, "tabControl").SelectedTab = Get<TabPage>(form, tabPage);
            Application.DoEvents();
        }

        private static string[] TabNames(TaskEditorForm form)
        {
            return Get<TabControl>(form, "tabControl").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
        }

        private static void SetName(TaskEditorForm form, string name)
        {
            // The name box sits inside the general editor, so it takes two reflection steps to
            // reach.
            Get<TextBox>(Get<TaskGeneralEditor>(form, "taskGeneralEditor"), "txtName").Text = name;
        }

        [Fact]
        public void TaskEditor_SavesWhatTheEditorsAdd()
        {
            TaskEditorForm form = Open();
            SetName(form, "news");
            ShowTab(form, "tabPageStartingUrls");
            StartingUrlEditor urls = Get<StartingUrlEditor>(form, "startingUrlEditor");
            urls.InputUrl = "http://127.0.0.1/list";
            Click(urls, "btnAdd");
            ShowTab(form, "tabPageNavigationRules");
            // The new navigation rule, named "1", becomes the only layer, which is why layer index
            // 0 is saved as "1".
            Click(Get<NavigationRuleEditor>(form, "navigationRuleEditor"), "btnNew");
            ShowTab(form, "tabPageExtractionRules");
            ExtractionRuleEditor rules = Get<ExtractionRuleEditor>(form, "extractionRuleEditor");
            Click(rules, "btnNew");
            Get<ComboBox>(rules, "cbName").Text = "Title";
            Get<ComboBox>(rules, "cbLayer").SelectedIndex = 0;
            Click(rules, "btnSave");
            Click(form, "btnOK");
            // OK saves and closes the form, so it must be disposed before the task is read back.
            Assert.True(form.IsDisposed);

            Task task = Task.Load(folder);
            Assert.Equal("news", task.TaskName);
            Assert.Equal(new[] { "http://127.0.0.1/list" }, task.StartingUrlList.Urls);
            Assert.Equal(new[] { "Title", "1" }, new[] { task.ExtractionRules.Single().Name, task.ExtractionRules[0].Layer });
        }

        /// <summary>
        /// Both an empty name and one containing "/" are refused: the form stays open and no task
        /// file is written.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("a/b")]
        public void TaskEditor_RefusesTaskWithoutValidName(string name)
        {
            TaskEditorForm form = Open();
            SetName(form, name);
            Click(form, "btnOK");
            Assert.False(form.IsDisposed);
            Assert.False(File.Exists(Path.Combine(folder, Task.TaskFileName)));
        }

        [Fact]
        public void TaskEditor_ApplyEnablesOnlyAfterChange()
        {
            // The saved task has a navigation rule, so the form opens with content already in
            // place.
            Saved(task => task.NavigationRules.Add(new NavigationRule { Name = "list" }));
            TaskEditorForm form = Open();
            Button apply = Get<Button>(form, "btnApply");
            ShowTab(form, "tabPageNavigationRules");
            // Opening the form and switching tabs must not enable Apply; only a real change such
            // as the new name does.
            Assert.False(apply.Enabled);
            SetName(form, "page");
            Assert.True(apply.Enabled);
            apply.PerformClick();
            // Apply saves while keeping the form open and disables itself until the next change.
            Assert.False(apply.Enabled);
            Assert.Equal("page", Task.Load(folder).TaskName);
        }

        [Fact]
        public void TaskEditor_LockedTaskOpensOnlyWithItsPassword()
        {
            TaskEditorForm form = Open();
            SetName(form, "news");
            ShowTab(form, "tabPageLock");
            TaskLockEditor lockEditor = Get<TaskLockEditor>(form, "taskLockEditor");
            Get<TextBox>(lockEditor, "txtPassword").Text = "secret";
            Click(lockEditor, "btnLock");
            Click(form, "btnOK");
            // The password text itself must not appear anywhere in the saved task file.
            Assert.DoesNotContain("secret", File.ReadAllText(Path.Combine(folder, Task.TaskFileName)));

            form = Open();
            TaskUnlockEditor unlock = Get<TaskUnlockEditor>(form, "taskUnlockEditor");
            // Reopening the locked task shows only the unlock tab and disables the visual
            // extraction and HTML view buttons.
            Assert.Equal(new[] { "tabPageUnlock" }, TabNames(form));
            Assert.False(Get<Button>(form, "btnVisualExtraction").Enabled || Get<Button>(form, "btnHtmlView").Enabled);
            TextBox password = Get<TextBox>(unlock, "txtPassword");
            password.Text = "wrong";
            Click(unlock, "btnUnlock");
            // A wrong password leaves the form showing only the unlock tab.
            Assert.Equal(new[] { "tabPageUnlock" }, TabNames(form));
            password.Focus();
            password.Text = "secret";
            Click(unlock, "btnUnlock");
            // The right password brings back the normal tabs and both buttons.
            Assert.Contains("tabPageGeneral", TabNames(form));
            Assert.True(Get<Button>(form, "btnVisualExtraction").Enabled && Get<Button>(form, "btnHtmlView").Enabled);
        }

        [Fact]
        public void TaskEditor_HtmlViewShowsTheSelectedUrlsPage()
        {
            string page = Path.Combine(Path.GetTempPath(), "ixvivia-page-" + Guid.NewGuid().ToString("N") + ".html");
            File.WriteAllText(page, "<html><body>hello page</body></html>");
            try
            {
                // The starting URL is the file URI of a local page, so HTML view reads the page
                // from disk.
                Saved(task => task.StartingUrlList.Urls.Add(new Uri(page).AbsoluteUri));
                TaskEditorForm form = Open();
                Click(form, "btnHtmlView");
                // The view is found as the only open form holding a control named "syntaxEdit"; it
                // must be read-only and contain the page text.
                Control view = Application.OpenForms.Cast<Form>().Single(f => f.Controls["syntaxEdit"] != null).Controls["syntaxEdit"];
                Assert.True(((Ixvivia.Controls.TextEditor.SyntaxEdit)view).ReadOnly);
                Assert.Contains("hello page", view.Text);
            }
            finally
            {
                File.Delete(page);
            }
        }
    
        [Fact]
        public void StartingUrlEditor_VisualExtractionOpensTheSelectedUrl()
        {
            Saved(task => task.StartingUrlList.Urls.AddRange(new[] { "http://127.0.0.1:1/a", "http://127.0.0.1:1/b", "http://127.0.0.1:1/c" }));
            TaskEditorForm form = Open();
            ShowTab(form, "tabPageStartingUrls");
            StartingUrlEditor editor = Get<StartingUrlEditor>(form, "startingUrlEditor");
            Get<ListBox>(editor, "lstStartingUrls").ClearSelected();
            Get<ListBox>(editor, "lstStartingUrls").SelectedIndex = 2;
            string opened = null;
            // The timer is started before the click so it can act while the windows the click
            // opens are showing: every 100 ms on the UI thread it closes any message boxes and,
            // once a VisualExtractionForm is open, records its URL and closes it.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        box.Close();
                    VisualExtractionForm visual = Application.OpenForms.OfType<VisualExtractionForm>().FirstOrDefault();
                    if (visual == null)
                        return;
                    // Stopping first keeps later ticks from running again after the visual form is
                    // closed.
                    timer.Stop();
                    opened = Get<TextBox>(visual, "txtURL").Text;
                    visual.Close();
                };
                timer.Start();
                Click(editor, "btnVisualExtraction");
            }
            // opened stays null if no visual extraction form ever appeared, so this fails rather
            // than hangs on a wrong URL.
            Assert.Equal("http://127.0.0.1:1/c", opened);
        }

        [Fact]
        public void TaskEditor_NavigationRuleRenameReachesExtractionRules()
        {
            Saved(task =>
            {
                task.NavigationRules.Add(new NavigationRule { Name = "list" });
                task.ExtractionRules.Add(new ExtractionRule { Name = "title", Layer = "list" });
            });
            TaskEditorForm form = Open();
            DataGridEditor grid = Get<DataGridEditor>(Get<NavigationRuleEditor>(form, "navigationRuleEditor"), "dataGridEditor");
            // Renames the navigation rule "list" to "page" by writing the Name cell directly.
            grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "Name").Index].Value = "page";
            Application.DoEvents();

            // The extraction rule that used "list" as its layer now uses "page", and the layer
            // combo offers only the new name.
            Assert.Equal("page", form.Task.ExtractionRules[0].Layer);
            Assert.Equal(new object[] { "page" }, Get<ComboBox>(Get<ExtractionRuleEditor>(form, "extractionRuleEditor"), "cbLayer").Items.Cast<object>());
        }

        [Fact]
        public void TaskEditor_NavigationRuleRenameToAnotherRulesNameIsRefused()
        {
            Saved(task =>
            {
                task.NavigationRules.AddRange(new[] { new NavigationRule { Name = "ListPage" }, new NavigationRule { Name = "Detail" } });
                task.ExtractionRules.AddRange(new[] { new ExtractionRule { Name = "Title", Layer = "Detail" }, new ExtractionRule { Name = "Price", Layer = "ListPage" } });
            });
            TaskEditorForm form = Open();
            DataGridEditor grid = Get<DataGridEditor>(Get<NavigationRuleEditor>(form, "navigationRuleEditor"), "dataGridEditor");
            DataGridViewCell name = grid.Rows[1].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "Name").Index];
            // Renaming "Detail" to the other rule's name "ListPage" puts an error on the cell.
            name.Value = "ListPage";
            Assert.NotEqual("", name.ErrorText);
            // Putting the original name back leaves both rule names and every extraction layer as
            // they were saved.
            name.Value = "Detail";
            Application.DoEvents();

            Assert.Equal(new[] { "ListPage", "Detail" }, form.Task.NavigationRules.Select(rule => rule.Name));
            Assert.Equal(new[] { "Detail", "ListPage" }, form.Task.ExtractionRules.Select(rule => rule.Layer));
        }
    
        [Fact]
        public void TaskEditor_SavingItsSizeKeepsTheSettingsAnotherWindowSaved()
        {
            TaskEditorForm form = Open();
            try
            {
                // Another window's setting is saved after this form opened; invoking OnResizeEnd
                // makes the form save its own size.
                Config saved = Config.Load();
                saved.VisualExtractionFormWidth = 777;
                saved.Save();
                typeof(Form).GetMethod("OnResizeEnd", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
                // The other window's width of 777 survives, so saving the size does not overwrite
                // other settings with the values read when the form opened.
                Assert.Equal(777, Config.Load().VisualExtractionFormWidth);
                Assert.Equal(form.Width, Config.Load().TaskEditorFormWidth);
            }
            finally
            {
                // The config file is deleted even when an assertion fails, so later tests start
                // without it.
                File.Delete(Config.ConfigPath);
            }
        }
    
        [Fact]
        public void TaskEditor_BatchWritesOnlyTheEnabledSectionsIntoEveryUnlockedTask()
        {
            string second = folder + "-2", locked = folder + "-3";
            try
            {
                Saved(task => task.StartingUrlList.Urls.Add("http://127.0.0.1/a"));
                Task other = Task.Load(second);
                other.TaskName = "sport";
                other.LoginVisitUrl = "http://127.0.0.1/old";
                other.Save();
                Task lockedTask = Task.Load(locked);
                lockedTask.TaskName = "lottery";
                // Setting LockPassword directly is enough for the batch editor to treat this task
                // as locked.
                lockedTask.LockPassword = "hash";
                lockedTask.Save();
                // The raw bytes are kept so the test can show the locked task file is left byte
                // for byte unchanged.
                byte[] lockedFile = File.ReadAllBytes(Path.Combine(locked, Task.TaskFileName));
                // Opening three folders at once starts batch editing: per-task sections such as
                // starting URLs and login are disabled until explicitly enabled.
                TaskEditorForm form = Program.CreateTaskEditor(folder, second, locked);
                form.Show();
                Application.DoEvents();
                Assert.False(Get<Control>(form, "startingUrlEditor").Enabled || Get<Control>(form, "taskLoginEditor").Enabled);
                Assert.True(Get<Button>(form, "btnEditLogin").Visible && Get<ExtractionRuleEditor>(form, "extractionRuleEditor").EditingInBatches);
                // Enabling the login section makes it the only section written into each unlocked
                // task.
                Click(form, "btnEditLogin");
                Get<TextBox>(Get<TaskLoginEditor>(form, "taskLoginEditor"), "txtVisitUrl").Text = "http://127.0.0.1/login";
                Click(form, "btnOK");

                Task first = Task.Load(folder);
                other = Task.Load(second);
                Assert.Equal(new[] { "http://127.0.0.1/login", "http://127.0.0.1/login" }, new[] { first.LoginVisitUrl, other.LoginVisitUrl });
                Assert.Equal(new[] { "news", "sport" }, new[] { first.TaskName, other.TaskName });
                // The second task gets the login URL but keeps its own name and does not receive
                // the first task's starting URLs.
                Assert.Empty(other.StartingUrlList.Urls);
                Assert.Equal(lockedFile, File.ReadAllBytes(Path.Combine(locked, Task.TaskFileName)));
            }
            finally
            {
                foreach (string batchFolder in new[] { second, locked }.Where(Directory.Exists))
                    Directory.Delete(batchFolder, true);
            }
        }
    
        [Fact]
        public void TaskEditor_ModeButtonsSwitchTheTabsShown()
        {
            TaskEditorForm form = Open();
            Click(form, "btnPluginMode");
            // Plugin mode shows only the plugin tabs; normal mode brings back seven tabs in this
            // exact order.
            Assert.Equal(new[] { "tabPagePluginMode", "tabPagePluginEditor" }, TabNames(form));
            Click(form, "btnNormalMode");
            Assert.Equal(new[] { "tabPageGeneral", "tabPageStartingUrls", "tabPageNavigationRules", "tabPageExtractionRules", "tabPageResult", "tabPagePluginEditor", "tabPageLock" }, TabNames(form));
        }
    }
}
