/*
 * Dialog that binds one loaded task to a set of page editors and tracks unsaved changes through
 * the Apply button: editor change events enable it and saving disables it. OK and Apply validate,
 * save the shown task, and in batch mode copy only the sections the user unlocked into each
 * unlocked batch task before saving it. Visual extraction runs in a modal window whose rules
 * replace the task's lists, after which the rule editors are rebound. Config is reloaded from file
 * before each use, so settings saved by other windows are kept.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

using Dranetra.Common;
using Ixvivia.Controls;
using Ixvivia.Entities;

namespace Ixvivia.Client
{
    /// <summary>
    /// 任务编辑窗口：各页的编辑控件编辑同一个任务，确定或应用时保存到任务目录的 Task.cfg。
    /// </summary>
    public partial class TaskEditorForm : DialogBase
    {
        /// <summary>
        /// Every editor is bound to this task or one of its lists in Load. SaveTasks saves it and
        /// copies from it to the batch tasks.
        /// </summary>
        private readonly Task task;
        /// <summary>
        /// Holds the saved form size and the plugin address. It is loaded in Load and loaded again
        /// before a resize is saved and before the configuration dialog opens.
        /// </summary>
        private Config config;

        /// <summary>
        /// 批量编辑的其他任务：确定或应用时，启用了编辑的部分从显示的任务写到这些任务。
        /// </summary>
        private readonly Task[] batchTasks;

        /// <summary>
        /// batchTasks may be empty when no extra tasks are passed, and Load then treats the form as
        /// single-task editing.
        /// </summary>
        public TaskEditorForm(Task task, params Task[] batchTasks)
        {
            this.task = task;
            this.batchTasks = batchTasks;
            InitializeComponent();
            // 布局未订阅这些编辑控件的 ListChanged，它们的改变同样使“应用”可用
            taskGeneralEditor.ListChanged += editor_ListChanged;
            taskAdvancedEditor.ListChanged += editor_ListChanged;
            taskLoginEditor.ListChanged += editor_ListChanged;
            taskResultEditor.ListChanged += editor_ListChanged;
            taskLockEditor.ListChanged += editor_ListChanged;
            // Requests from the starting-URL editor reuse the form's own actions: HTML view and
            // visual extraction on the selected URL, and capture-post through the same handler as
            // the visual extraction button, which uses the first starting URL.
            startingUrlEditor.HtmlViewRequested += delegate { OpenHtmlView(startingUrlEditor.SelectedUrl); };
            startingUrlEditor.VisualExtractionRequested += delegate { OpenVisualExtraction(startingUrlEditor.SelectedUrl); };
            startingUrlEditor.CapturePostUrlRequested += btnVisualExtraction_Click;
        }

        /// <summary>
        /// 编辑的任务。
        /// </summary>
        public Task Task
        {
            get { return task; }
        }

        private TabPage[] NormalModeTabPages
        {
            // The normal-mode tab order; a new array is built on each get, and ShowTabPages
            // replaces all pages with it.
            get { return new[] { tabPageGeneral, tabPageStartingUrls, tabPageNavigationRules, tabPageExtractionRules, tabPageResult, tabPagePluginEditor, tabPageLock }; }
        }

        /// <summary>
        /// 批量编辑的各部分：盖在编辑控件上的按钮、编辑控件，和把该部分从显示的任务写到另一任务的方法。
        /// 常规部分的按钮只为描述，各任务保留自己的名称。
        /// </summary>
        private (Button Button, Control Editor, Action<Task> CopyTo)[] BatchSections
        {
            get
            {
                // Shared by the plugin editor section and the plugin-mode section, so unlocking
                // either one copies the plugin path and its data together.
                Action<Task> copyPlugin = to => { to.PluginPath = task.PluginPath; to.TaskPluginData = task.TaskPluginData; };
                // Built anew on each get, and the lambdas read task only when invoked, so
                // SaveTasks copies the values present at save time. Login copies three fields and
                // result copies five.
                return new (Button, Control, Action<Task>)[]
                {
                    (btnEditDescription, taskGeneralEditor, to => to.Description = task.Description),
                    (btnEditAdvanced, taskAdvancedEditor, to => to.IgnoreActionFailureMoniter = task.IgnoreActionFailureMoniter),
                    (btnEditLogin, taskLoginEditor, to => { to.LoginVisitUrl = task.LoginVisitUrl; to.LoginRequestMethod = task.LoginRequestMethod; to.LoginRequestPostData = task.LoginRequestPostData; }),
                    (btnEditSchedule, scheduleEditor, to => to.ScheduleTimes = task.ScheduleTimes),
                    (btnEditStartingUrls, startingUrlEditor, to => to.StartingUrlList = task.StartingUrlList),
                    (btnEditNavigationRules, navigationRuleEditor, to => to.NavigationRules = task.NavigationRules),
                    (btnEditExtractionRules, extractionRuleEditor, to => to.ExtractionRules = task.ExtractionRules),
                    (btnEditResult, taskResultEditor, to =>
                    {
                        to.DatabaseType = task.DatabaseType;
                        to.ConnectionString = task.ConnectionString;
                        to.UseProcedure = task.UseProcedure;
                        to.PublishingTarget = task.PublishingTarget;
                        to.PublishResultDircetly = task.PublishResultDircetly;
                    }),
                    (btnEditPlugin, taskPluginEditor, copyPlugin),
                    (btnEditPluginMode, grpPluginMode, copyPlugin),
                };
            }
        }

        private void ShowTabPages(params TabPage[] tabPages)
        {
            // 焦点在要移除的页中时先移到 TabControl 上，否则 Mono 在清空后把焦点移给无页的 TabControl 而出错
            if (tabControl.ContainsFocus)
                tabControl.Focus();
            // Clearing and then adding replaces the whole page set, so a mode switch never leaves
            // pages from the previous mode behind.
            tabControl.TabPages.Clear();
            tabControl.TabPages.AddRange(tabPages);
        }

        private void TaskEditorForm_Load(object sender, EventArgs e)
        {
            // The stored size is used only when both dimensions are positive, so settings never
            // saved keep the designer size.
            config = Config.Load();
            if (config.TaskEditorFormWidth > 0 && config.TaskEditorFormHeight > 0)
                Size = new Size(config.TaskEditorFormWidth, config.TaskEditorFormHeight);
            // Binding can raise change events from the editors, which would enable Apply; this is
            // reset at the end of Load and again in Shown.
            taskGeneralEditor.BindDataSource(task);
            taskAdvancedEditor.BindDataSource(task);
            taskLoginEditor.BindDataSource(task);
            scheduleEditor.BindDataSource(task.ScheduleTimes);
            startingUrlEditor.BindDataSource(task.StartingUrlList);
            navigationRuleEditor.BindDataSource(task.NavigationRules);
            extractionRuleEditor.BindDataSource(task.ExtractionRules);
            taskResultEditor.BindDataSource(task);
            taskPluginEditor.BindDataSource(task);
            taskLockEditor.BindDataSource(task);
            taskUnlockEditor.BindDataSource(task);
            // The layer choices are set before the extraction rules page can be used, from the
            // navigation rule names in the task.
            UpdateExtractionRuleLayers();
            // A locked task shows only the unlock page. The mode, visual extraction and HTML
            // buttons stay disabled until TaskUnlocked enables them again.
            if (task.IsLocked)
            {
                ShowTabPages(tabPageUnlock);
                btnNormalMode.Enabled = btnPluginMode.Enabled = btnVisualExtraction.Enabled = btnHtmlView.Enabled = false;
            }
            else
                ShowTabPages(NormalModeTabPages);
            // Without batch tasks every section stays enabled; SaveTasks still builds its section
            // list but has no other task to copy to.
            if (batchTasks.Length > 0)
            {
                // 批量编辑：各部分先禁用，点击其上的按钮才可编辑
                foreach (var section in BatchSections)
                {
                    section.Editor.Enabled = false;
                    section.Button.Visible = true;
                }
                extractionRuleEditor.EditingInBatches = true;
            }
            // A freshly opened task counts as unchanged, whatever events the bindings above
            // produced.
            btnApply.Enabled = false;
        }

        private void TaskEditorForm_Shown(object sender, EventArgs e)
        {
            // 绑定时编辑控件发出的改变不算修改
            btnApply.Enabled = false;
        }

        private void TaskEditorForm_ResizeEnd(object sender, EventArgs e)
        {
            // 可视化提取窗口保存了它自己的设置：先取文件中当前的设置
            config = Config.Load();
            // Only width and height are written into the freshly loaded settings, so settings
            // saved by other windows survive.
            config.TaskEditorFormWidth = Width;
            config.TaskEditorFormHeight = Height;
            config.Save();
        }

        private void TaskEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The question appears only when the form closes without OK while Apply is enabled,
            // meaning there are unsaved changes. Answering No cancels the close; Cancel and the
            // title-bar close both reach this check.
            if (DialogResult != DialogResult.OK && btnApply.Enabled
                && MessageBox.Show(this, "Close the task editor without saving the changes?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        /// <summary>
        /// 检查任务：名称不合格时转到常规页并返回 false。
        /// </summary>
        private bool ValidateTask()
        {
            // Only the general editor is validated; when it fails, the General page is brought
            // forward so the user sees the problem.
            if (taskGeneralEditor.ValidateData())
                return true;
            tabControl.SelectedTab = tabPageGeneral;
            return false;
        }

        /// <summary>
        /// 保存显示的任务；批量编辑时把启用了编辑的部分写到其他未加锁的任务，各自保存到自己的目录。
        /// </summary>
        private void SaveTasks()
        {
            // enabledSections is computed once, so every batch task receives the same set of
            // sections.
            task.Save();
            var enabledSections = BatchSections.Where(section => section.Editor.Enabled).ToArray();
            // Locked batch tasks are skipped entirely, neither changed nor saved. For example,
            // with Schedule and Result unlocked, batch task A unlocked and B locked, only A
            // receives ScheduleTimes and the five result fields and is saved.
            foreach (Task batchTask in batchTasks.Where(other => !other.IsLocked))
            {
                foreach (var section in enabledSections)
                    section.CopyTo(batchTask);
                batchTask.Save();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!ValidateTask())
                return;
            // A validation failure returns before anything is saved and leaves the form open on
            // the General page.
            SaveTasks();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (!ValidateTask())
                return;
            SaveTasks();
            // After a successful apply, Apply is disabled, so closing no longer asks about unsaved
            // changes.
            btnApply.Enabled = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // FormClosing still asks here if Apply is enabled, because the result is Cancel rather
            // than OK.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Handles ListChanged from the five editors subscribed in the constructor; any list change
        /// counts as an unsaved change.
        /// </summary>
        private void editor_ListChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void btnNormalMode_Click(object sender, EventArgs e)
        {
            ShowTabPages(NormalModeTabPages);
        }

        private void btnPluginMode_Click(object sender, EventArgs e)
        {
            // Plugin mode shows only the plugin mode page and the plugin editor page.
            ShowTabPages(tabPagePluginMode, tabPagePluginEditor);
        }

        private void taskUnlockEditor_TaskUnlocked(object sender, EventArgs e)
        {
            // Enables again the buttons that Load disabled for a locked task, and shows the normal
            // pages in place of the unlock page.
            btnNormalMode.Enabled = btnPluginMode.Enabled = btnVisualExtraction.Enabled = btnHtmlView.Enabled = true;
            ShowTabPages(NormalModeTabPages);
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Layers are refreshed each time the extraction rules page is entered, picking up
            // navigation rule names edited meanwhile.
            if (tabControl.SelectedTab == tabPageExtractionRules)
                UpdateExtractionRuleLayers();
            // The null-conditional covers a moment with no selected tab, such as while
            // ShowTabPages has cleared the pages.
            tabControl.SelectedTab?.Refresh();
        }

        /// <summary>
        /// 提取规则可选的层即导航规则的名称。
        /// </summary>
        private void UpdateExtractionRuleLayers()
        {
            // The layer choices are the navigation rule names, in list order.
            extractionRuleEditor.SetLayers(task.NavigationRules.Select(rule => rule.Name));
        }

        private void navigationRuleEditor_NavigationRuleNameChanged(object sender, NavigationRuleNameChangedEventArgs e)
        {
            // The rename is forwarded so that extraction rules on the old layer follow the new
            // name.
            extractionRuleEditor.RenameLayer(e.OldName, e.NewName);
        }

        private void navigationRuleEditor_NavigationRuleListChanged(object sender, NavigationRuleListChangedEventArgs e)
        {
            // Added, deleted or reset rows replace the layer list with the names carried by the
            // event.
            extractionRuleEditor.SetLayers(e.RuleNames);
        }

        private void taskResultEditor_PublicationTargetChanged(object sender, EventArgs e)
        {
            // A change of publishing target counts as an unsaved change.
            btnApply.Enabled = true;
        }

        private void taskPluginEditor_PluginChanged(object sender, EventArgs e)
        {
            // With a plugin chosen, the starting-URL editor gets the parameters the plugin derives
            // from the task's basic info. Apply is enabled either way, including when the plugin
            // was cleared.
            if (taskPluginEditor.Plugin != null)
                startingUrlEditor.SetStartingUrlParameters(taskPluginEditor.Plugin.GetStartingUrlParametersByUI(task.GetTaskBasicInfo()));
            btnApply.Enabled = true;
        }

        #region 隐藏的编辑按钮：启用各部分的编辑

        private void EnableEditing(Button button, Control editor)
        {
            // Enabling the editor makes its section part of what SaveTasks copies. The overlay
            // button is hidden, and nothing here disables the section again.
            editor.Enabled = true;
            button.Visible = false;
        }

        private void btnEditDescription_Click(object sender, EventArgs e)
        {
            EnableEditing(btnEditDescription, taskGeneralEditor);
        }

        private void btnEditAdvanced_Click(object sender, EventArgs e)
        {
            EnableEditing(btnEditAdvanced, taskAdvancedEditor);
        }

        private void btnEditLogin_Click(object sender, EventArgs e)
        {
            EnableEditing(btnEditLogin, taskLoginEditor);
        }

        private void btnEditSchedule_Click(object sender, EventArgs e)
        {
            EnableEditing(btnEditSchedule, scheduleEditor);
        }

        private void btnEditStartingUrls_Click(object sender, EventArgs e)
        {
            EnableEditing(btnEditStartingUrls, startingUrlEditor);
        }

        private void btnEditNavigationRules_Click(object sender, EventArgs e)
        {
            EnableEditing(btnEditNavigationRules, navigationRuleEditor);
        }

        private void btnEditExtractionRules_Click(object sender, EventArgs e)
        {
            EnableEditing(btnEditExtractionRules, extractionRuleEditor);
        }

        private void btnEditResult_Click(object sender, EventArgs e)
        {
            EnableEditing(btnEditResult, taskResultEditor);
        }

        private void btnEditPlugin_Click(object sender, EventArgs e)
        {
            EnableEditing(btnEditPlugin, taskPluginEditor);
        }

        private void btnEditPluginMode_Click(object sender, EventArgs e)
        {
            EnableEditing(btnEditPluginMode, grpPluginMode);
        }

        #endregion

        #region 插件模式的链接

        private void lnkPluginModeSelectPlugin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The form switches to the plugin editor page only if a plugin ends up selected.
            taskPluginEditor.SelectPlugin();
            if (taskPluginEditor.Plugin != null)
                tabControl.SelectedTab = tabPagePluginEditor;
        }

        private void lnkDownloadPlugin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Stops when no address is set, including after the configuration dialog was declined
            // or cancelled.
            if (!CheckPluginAddress())
                return;
            try
            {
                // The address is handed to the shell to open. Any failure is shown with an offer
                // to correct the address.
                Process.Start(config.PluginAddress);
            }
            catch (Exception ex)
            {
                ShowPluginAddressError(ex.Message);
            }
        }

        private void lnkCheckPluginUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (taskPluginEditor.Plugin == null)
            {
                // Checking for updates needs a selected plugin; without one, the address is not
                // examined.
                MessageBox.Show(this, "Select a plugin first.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!CheckPluginAddress())
                return;
            string message;
            try
            {
                // Only FirstHigherThanSecond is reported as a newer version; every other
                // comparison result reports the plugin as up to date. Errors from the check go to
                // the address error dialog and skip the result message.
                message = taskPluginEditor.CheckPluginUpdate(config.PluginAddress) == CompareVersionResult.FirstHigherThanSecond
                    ? "A newer version of the plugin is available: use the download link." : "The plugin is up to date.";
            }
            catch (Exception ex)
            {
                ShowPluginAddressError(ex.Message);
                return;
            }
            MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 插件地址未设置时说明，并提供设置对话框；返回地址是否已设置。
        /// </summary>
        private bool CheckPluginAddress()
        {
            // An empty address triggers the question. The return value is read again after the
            // dialog, so an address entered and saved there lets the caller go on at once.
            if (config.PluginAddress == ""
                && MessageBox.Show(this, "The plugin address is not set. Set it in the configuration now?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                OpenConfiguration();
            return config.PluginAddress != "";
        }

        /// <summary>
        /// 插件地址用不了时显示错误，并提供设置对话框以改正地址。
        /// </summary>
        private void ShowPluginAddressError(string message)
        {
            // The message from the failed operation is shown above the question about correcting
            // the address.
            if (MessageBox.Show(this, message + Environment.NewLine + "Correct the plugin address in the configuration now?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                OpenConfiguration();
        }

        /// <summary>
        /// 打开设置对话框（显示文件中当前的设置），确定时保存设置。
        /// </summary>
        private void OpenConfiguration()
        {
            // Reloading first makes the dialog start from the current file contents; the settings
            // are written back only on OK.
            config = Config.Load();
            using (ConfigurationForm form = new ConfigurationForm())
            {
                form.BindDataSource(config);
                if (form.ShowDialog(this) == DialogResult.OK)
                    config.Save();
            }
        }

        #endregion

        private void btnHtmlView_Click(object sender, EventArgs e)
        {
            OpenHtmlView(startingUrlEditor.SelectedUrl);
        }

        /// <summary>
        /// 取得网址（file: 或 http）的页面，在 HTML 查看窗口中显示；取得失败时显示错误。
        /// </summary>
        private void OpenHtmlView(string url)
        {
            string content;
            try
            {
                // WebClient accepts both file and http addresses, and UTF-8 is set as the client's
                // encoding for reading the text.
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                    content = client.DownloadString(url);
            }
            catch (Exception ex)
            {
                // Any download error, including a null URL when nothing is selected, is shown, and
                // no view window opens.
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SystemUtility.OpenHtmlViewWithContent(content);
        }

        /// <summary>
        /// 可视化提取：在任务的第一个起始网址上打开窗口。
        /// </summary>
        private void btnVisualExtraction_Click(object sender, EventArgs e)
        {
            // FirstOrDefault gives null for a task without starting URLs, and the window is then
            // opened with null.
            OpenVisualExtraction(task.StartingUrlList.Urls.FirstOrDefault());
        }

        /// <summary>
        /// 在网址上打开可视化提取窗口，关闭时取回它编辑的规则。
        /// </summary>
        private void OpenVisualExtraction(string url)
        {
            // The task's current lists are passed in. After the modal window closes, whatever its
            // result, the three lists are cleared and refilled from the form.
            using (VisualExtractionForm form = new VisualExtractionForm(url, task.NavigationRules, task.ExtractionRules, task.ElementActions))
            {
                form.ShowDialog(this);
                task.NavigationRules.Clear();
                task.NavigationRules.AddRange(form.NavigationRules);
                task.ExtractionRules.Clear();
                task.ExtractionRules.AddRange(form.ExtractionRules);
                task.ElementActions.Clear();
                task.ElementActions.AddRange(form.ElementActions);
            }
            // Rebinding shows the refilled lists. The layers are then recomputed and Apply is
            // enabled, because the rules may have changed.
            navigationRuleEditor.BindDataSource(task.NavigationRules);
            extractionRuleEditor.BindDataSource(task.ExtractionRules);
            UpdateExtractionRuleLayers();
            btnApply.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on an explicit
            // dispose.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
