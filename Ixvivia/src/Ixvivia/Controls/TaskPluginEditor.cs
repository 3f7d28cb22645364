/*
 * Lets the user pick a plugin assembly for a task and creates the first concrete PluginBase
 * subclass in it. It shows the plugin's required options and, if the plugin supplies one, its
 * setting panel inside this control. TaskPluginData is edited through that panel, whose change
 * event saves data back, or through the plugin's form behind the Settings button. BindDataSource
 * must run before a plugin is selected or loaded, because those paths use the task. Plugin changes
 * raise PluginChanged, not OnListChanged.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Dranetra.Common;
using Ixvivia.Entities;
using Ixvivia.Plugin;
using RestSharp;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 任务插件编辑控件：选择插件程序集（任务的 PluginPath），创建其中的 PluginBase 子类，显示插件所需的选项，
    /// 通过插件的设置面板（显示在本控件中）或设置窗口编辑任务的 TaskPluginData。
    /// </summary>
    public class TaskPluginEditor : EditorControlBase, IBindDataSource<Task>
    {
        private TextBox txtPluginPath;
        private Button btnSelectPlugin;
        private Button btnPluginSettings;
        private Label lblRequiredOptions;
        private Panel pnlSettingPanel;
        private Task task;
        /// <summary>
        /// This is null until a plugin is created. The Settings button is enabled only after one is
        /// shown, so OpenSettingForm always finds it set. CheckPluginUpdate needs it set too.
        /// </summary>
        private PluginBase plugin;
        /// <summary>
        /// Keeps the panel hosted in pnlSettingPanel, so its saved data can be read and it can be
        /// disposed when another plugin is shown.
        /// </summary>
        private SettingPanelBase settingPanel;
        /// <summary>
        /// Describes the host to the plugin's panel and form. The version comes from this assembly;
        /// the culture and user name come from the current session.
        /// </summary>
        private readonly IxviviaInfo ixviviaInfo = IxviviaInfo.Create("Ixvivia", "", typeof(TaskPluginEditor).Assembly.GetName().Version.ToString(),
            System.Globalization.CultureInfo.CurrentUICulture.Name, "", Environment.UserName);

        /// <summary>
        /// 任务的插件改变。
        /// </summary>
        public event EventHandler PluginChanged;

        public TaskPluginEditor()
        {
            TaskEditorLayout.PlaceLabel(this, "Plugin", 8, 8);
            txtPluginPath = TaskEditorLayout.Place(this, new TextBox { Name = "txtPluginPath", ReadOnly = true }, 120, 8, 500);
            btnSelectPlugin = TaskEditorLayout.Place(this, new Button { Name = "btnSelectPlugin", Text = "Select..." }, 628, 7, 75);
            btnPluginSettings = TaskEditorLayout.Place(this, new Button { Name = "btnPluginSettings", Text = "Settings...", Enabled = false }, 708, 7, 75);
            TaskEditorLayout.PlaceLabel(this, "Required options", 8, 36);
            lblRequiredOptions = TaskEditorLayout.Place(this, new Label { Name = "lblRequiredOptions", AutoSize = true }, 120, 39, 600);
            pnlSettingPanel = TaskEditorLayout.Place(this, new Panel { Name = "pnlSettingPanel", AutoScroll = true, Height = 460 }, 8, 64, 890);
            btnSelectPlugin.Click += delegate { SelectPlugin(); };
            btnPluginSettings.Click += delegate { OpenSettingForm(); };
        }

        /// <summary>
        /// 载入的插件（未选择插件时为 null）。
        /// </summary>
        public PluginBase Plugin
        {
            get { return plugin; }
        }

        public void BindDataSource(Task dataSource)
        {
            task = dataSource;
            if (task.PluginPath == "")
                return;
            // A plugin that fails to load does not stop binding. The path is still shown, and the
            // exception message takes the place of the required options.
            try
            {
                plugin = CreatePlugin(task.PluginPath);
                ShowPlugin();
            }
            catch (Exception ex)
            {
                txtPluginPath.Text = task.PluginPath;
                lblRequiredOptions.Text = ex.Message;
            }
        }

        /// <summary>
        /// 让用户选择插件程序集并载入；不能载入时说明原因，任务不变。
        /// </summary>
        public void SelectPlugin()
        {
            // Only .dll files are offered. Cancelling leaves both the task and the plugin
            // unchanged.
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Plugin (*.dll)|*.dll" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    // Any failure from LoadPlugin is shown in a message box instead of being
                    // passed on, including an assembly with no plugin type or one whose types
                    // cannot be loaded.
                    LoadPlugin(dialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Plugin", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 以插件程序集作为任务的插件：创建其 PluginBase 子类，保存 PluginPath 并发出 PluginChanged。
        /// 程序集中没有 PluginBase 子类（或不能载入）时抛出异常，任务不变。
        /// </summary>
        public void LoadPlugin(string pluginPath)
        {
            // The path is made absolute before it is stored, so PluginPath does not depend on the
            // working directory later.
            pluginPath = Path.GetFullPath(pluginPath);
            // The plugin is created before anything is assigned. If this throws, the plugin field
            // and task.PluginPath both keep their old values, and PluginChanged is not raised.
            plugin = CreatePlugin(pluginPath);
            task.PluginPath = pluginPath;
            ShowPlugin();
            OnPluginChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 取得插件地址答复的最新版本号（JSON 字符串，如 "1.2.0"），与载入插件的程序集版本比较；
        /// FirstHigherThanSecond 表示有新版本。
        /// </summary>
        public CompareVersionResult CheckPluginUpdate(string pluginAddress)
        {
            string latestVersion = new RestClientPlus().Request<string>(pluginAddress, Method.GET);
            // The reply is passed first, so FirstHigherThanSecond means the remote version is
            // newer. For example, "1.2.0" against a loaded "1.1.0" gives that result.
            return VersionUtility.CompareVersion(latestVersion, plugin.GetType().Assembly.GetName().Version.ToString());
        }

        private static PluginBase CreatePlugin(string pluginPath)
        {
            // 插件通过 PluginUtility.GetPluginFolder 找自己的文件：由客户端打开时用客户端给出的目录
            PluginUtility.OpenedByIxvivia = true;
            PluginUtility.PluginFolderSetByIxvivia = Path.GetDirectoryName(pluginPath);
            // GetTypes throws if a type in the assembly cannot be loaded. Only the first
            // non-abstract subclass found is used, and any others are ignored.
            Type pluginType = Assembly.LoadFrom(pluginPath).GetTypes().FirstOrDefault(type => type.IsSubclassOf(typeof(PluginBase)) && !type.IsAbstract);
            if (pluginType == null)
                throw new InvalidOperationException(string.Format("{0} is not a plugin: it holds no subclass of PluginBase.", Path.GetFileName(pluginPath)));
            // Activator.CreateInstance needs a public parameterless constructor on the plugin
            // type, and it throws otherwise.
            PluginBase newPlugin = (PluginBase)Activator.CreateInstance(pluginType);
            // 这些事件无人订阅时插件一发出就抛出异常，所以调用插件之前全部订阅。编辑任务时没有运行中的任务，
            // 暂停、停止、重启等请求无事可做；日志写到跟踪输出，截图没有网页可截，答复 null。
            newPlugin.Log += delegate (object sender, LogEventArgs e) { Trace.WriteLine(e.Message); };
            newPlugin.PauseTask += delegate { };
            newPlugin.StopTask += delegate { };
            newPlugin.RestartIxvivia += delegate { };
            newPlugin.EnterTaskRecovery += delegate { };
            newPlugin.RecycleCurrentUrl += delegate { };
            newPlugin.SetTaskAsAvailable += delegate { };
            newPlugin.SetTaskAsUnavailable += delegate { };
            newPlugin.CreateWebScreenshot += delegate { return null; };
            return newPlugin;
        }

        /// <summary>
        /// 显示插件的路径和所需选项；插件有设置面板时把它放进本控件，载入任务的 TaskPluginData。
        /// </summary>
        private void ShowPlugin()
        {
            // Task info is taken fresh each time, so the plugin sees the task's current name and
            // settings.
            TaskBasicInfo taskInfo = task.GetTaskBasicInfo();
            txtPluginPath.Text = task.PluginPath;
            lblRequiredOptions.Text = plugin.GetRequiredOptionsByUI(taskInfo).ToString();
            // The old panel is taken out of the host and disposed before a new one is requested.
            // That way a plugin without a panel leaves the area empty instead of showing the
            // previous one.
            pnlSettingPanel.Controls.Clear();
            settingPanel?.Dispose();
            settingPanel = plugin.GetSettingPanelByUI(taskInfo, ixviviaInfo);
            if (settingPanel != null)
            {
                settingPanel.OnLoadData(task.TaskPluginData, taskInfo, ixviviaInfo);
                // The handler is attached after OnLoadData, so any change event raised while
                // loading is not saved straight back.
                settingPanel.ControlSettingChanged += settingPanel_ControlSettingChanged;
                pnlSettingPanel.Controls.Add(settingPanel);
            }
            // The button is enabled even when the plugin has no form. OpenSettingForm then
            // explains whether the settings are in the panel or missing altogether.
            btnPluginSettings.Enabled = true;
        }

        private void settingPanel_ControlSettingChanged(object sender, EventArgs e)
        {
            // OnSaveData starts from the task's current value by ref. Whatever the panel leaves in
            // it becomes the new TaskPluginData.
            string taskPluginData = task.TaskPluginData;
            settingPanel.OnSaveData(ref taskPluginData);
            task.TaskPluginData = taskPluginData;
            OnPluginChanged(e);
        }

        /// <summary>
        /// 打开插件的设置窗口，确定时把它的 TaskPluginData 存入任务；插件没有设置窗口时说明。
        /// </summary>
        private void OpenSettingForm()
        {
            TaskBasicInfo taskInfo = task.GetTaskBasicInfo();
            // using accepts a null form and skips Dispose for it. Any form returned is disposed
            // after the dialog closes, whether or not it was confirmed.
            using (SettingFormBase form = plugin.GetSettingFormByUI(taskInfo, ixviviaInfo))
            {
                if (form == null)
                {
                    MessageBox.Show(this, settingPanel != null ? "The plugin's settings are in its panel below." : "The plugin has no settings.",
                        "Plugin", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                form.SetPluginData(task.TaskPluginData, taskInfo, ixviviaInfo);
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
                // This is read inside the using block, before the form is disposed.
                task.TaskPluginData = form.TaskPluginData;
            }
            // This is reached only after OK, so cancelling raises no event.
            OnPluginChanged(EventArgs.Empty);
        }

        protected virtual void OnPluginChanged(EventArgs e)
        {
            PluginChanged?.Invoke(this, e);
        }
    }
}
