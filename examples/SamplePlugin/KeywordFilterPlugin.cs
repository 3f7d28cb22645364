using System.Drawing;
using System.Windows.Forms;

using Ixvivia.Plugin;

namespace SamplePlugin
{
    /// <summary>
    /// The settings the plugin keeps in the task's TaskPluginData, written and read with ConfigManager
    /// (one key=value line per public field).
    /// </summary>
    public class SampleSettings
    {
        public string Keyword = "";
    }

    /// <summary>
    /// The SDK's example plugin: it abandons each extracted result that contains the keyword set in its
    /// settings panel.
    /// </summary>
    public class KeywordFilterPlugin : PluginBase
    {
        private SampleSettings settings = new SampleSettings();

        public override RequiredOptions GetRequiredOptionsByUI(TaskBasicInfo taskInfo)
        {
            return RequiredOptions.FilterResult;
        }

        public override SettingPanelBase GetSettingPanelByUI(TaskBasicInfo taskInfo, IxviviaInfo ixviviaInfo)
        {
            return new SampleSettingPanel();
        }

        public override void Create(TaskBasicInfo taskInfo, IxviviaInfo ixviviaInfo, PluginCreateOccasion createOccasion, ref PluginReturnSetting returnSetting, bool firstCall, ref object pluginGlobalObject)
        {
            settings = ConfigManager.LoadConfig<SampleSettings>(taskInfo.TaskPluginData);
        }

        public override FilterResultResult FilterResult(string result, ExtractionRuleInfo extractionRule, ResultRow extractingResultRow, bool beforeDownload)
        {
            if (settings.Keyword == "" || !result.Contains(settings.Keyword))
                return FilterResultResult.RetainResultAndContinueFilter;
            WriteLog("Abandoned a row: a result contains " + settings.Keyword);
            return FilterResultResult.AbandonResultRow;
        }
    }

    /// <summary>
    /// The settings panel the client shows in its plugin editor: one text box for the keyword.
    /// </summary>
    public class SampleSettingPanel : SettingPanelBase
    {
        private readonly TextBox txtKeyword = new TextBox { Name = "txtKeyword", Location = new Point(200, 8), Width = 300 };

        public SampleSettingPanel()
        {
            PanelText = "Keyword filter";
            Controls.Add(new Label { Text = "Abandon results containing", AutoSize = true, Location = new Point(8, 11) });
            Controls.Add(txtKeyword);
            txtKeyword.TextChanged += SettingChanged;
            LoadData += delegate (string taskPluginData, TaskBasicInfo taskInfo, IxviviaInfo ixviviaInfo)
            {
                txtKeyword.Text = ConfigManager.LoadConfig<SampleSettings>(taskPluginData).Keyword;
            };
            SaveData += delegate (ref string taskPluginData)
            {
                taskPluginData = ConfigManager.SaveToString(new SampleSettings { Keyword = txtKeyword.Text });
            };
        }
    }
}
