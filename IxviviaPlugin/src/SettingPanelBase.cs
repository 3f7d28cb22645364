/*
 * Provides a base user control for a settings panel that exchanges a task's plugin data string
 * through LoadData and SaveData events and tracks edits not yet applied. The owner calls
 * OnLoadData to fill the panel, which stores the info objects, raises LoadData and then resets
 * IsSettingsChanged. Derived panels hook their controls to SettingChanged, which raises
 * ControlSettingChanged and sets the flag, and OnSaveData lets SaveData handlers write the string
 * back.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvivia.Plugin
{
    public class SettingPanelBase : UserControl
    {
        private IContainer components;
        protected ToolTip toolTipBase;

        public event EventHandler ControlSettingChanged;
        protected virtual void OnControlSettingChanged(EventArgs e)
        {
            if (ControlSettingChanged != null)
                ControlSettingChanged(this, e);
        }

        /// <summary>
        /// The event is raised before the flag is set, so ControlSettingChanged handlers still read
        /// the earlier IsSettingsChanged value, which is false on the first edit after a load.
        /// </summary>
        protected virtual void SettingChanged(object sender, EventArgs e)
        {
            OnControlSettingChanged(e);
            IsSettingsChanged = true;
        }

        //User changed settings, but doesnt Apply yet
        public bool IsSettingsChanged { get; private set; } = false;

        public TaskBasicInfo TaskInfo { get; private set; } 

        public IxviviaInfo IxviviaInfo { get; private set; } 

        //
        // Constructor
        //
        public SettingPanelBase()
        {
            //Need for designer support
            InitializeComponent();
            // SizeDefault is already set here because property initializers run before the
            // constructor body.
            this.Size = SizeDefault;
        }

        //preferences size
        public Size SizeDefault { get; } = new Size(867, 292);

        public string PanelText { get; set; } = "";

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public event LoadDataEventHandler LoadData;

        public event SaveDataEventHandler SaveData;

        /// <summary>
        /// TaskInfo and IxviviaInfo are stored before LoadData so handlers can read them. The flag is
        /// cleared last because filling controls may have called SettingChanged.
        /// </summary>
        public void OnLoadData(string taskPluginData, TaskBasicInfo taskInfo, IxviviaInfo ixviviaInfo)
        {
            this.TaskInfo = taskInfo;
            this.IxviviaInfo = ixviviaInfo;
            if (LoadData != null)
                LoadData(taskPluginData, taskInfo, ixviviaInfo);

            IsSettingsChanged = false;
        }

        /// <summary>
        /// The string is passed by reference, so handlers can replace it. With several handlers,
        /// each one sees the value left by the one before, and with none the string comes back
        /// unchanged.
        /// </summary>
        public void OnSaveData(ref string taskPluginData)
        {
            if (SaveData != null)
                SaveData(ref taskPluginData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolTipBase = new ToolTip(this.components);
            this.SuspendLayout();
            // 
            // toolTipBase
            // 
            this.toolTipBase.AutoPopDelay = 20000;
            this.toolTipBase.InitialDelay = 500;
            this.toolTipBase.IsBalloon = true;
            this.toolTipBase.ReshowDelay = 100;
            // 
            // SettingPanelBase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "SettingPanelBase";
            this.Size = new Size(867, 292);
            this.ResumeLayout(false);
        }
    }
}
