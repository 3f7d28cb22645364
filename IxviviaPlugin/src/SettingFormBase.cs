/*
 * Provides a Windows Forms base form that holds a task's plugin data string and its task and
 * Ixvivia info objects, set through SetPluginData, and creates a balloon tooltip that derived
 * forms share. The tooltip belongs to the components container, so disposing the form releases it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvivia.Plugin
{
    public class SettingFormBase : Form
    {
        private IContainer components;
        protected ToolTip toolTipBase;

        //
        // Public
        //
        public TaskBasicInfo TaskInfo { get; private set; }
        public IxviviaInfo IxviviaInfo { get; private set; }
        public string TaskPluginData = "";
        public Size SizeDefault { get; } = new Size(903, 536);

        //
        // Constructor
        //
        public SettingFormBase()
        {
            //Need for designer support
            InitializeComponent();
        }

        //
        // Public
        //
        public void SetPluginData(string taskPluginData, TaskBasicInfo taskInfo, IxviviaInfo ixviviaInfo)
        {
            // TaskPluginData is a public field that callers can also set directly, but TaskInfo
            // and IxviviaInfo change only here.
            this.TaskPluginData = taskPluginData;
            this.TaskInfo = taskInfo;
            this.IxviviaInfo = ixviviaInfo;
        }

        /// <summary>
        /// Returning null gives the form an infinite remoting lease, so a reference held across an
        /// application domain boundary does not expire.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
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
            // SettingFormBase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(887, 497);
            this.Name = "SettingFormBase";
            this.Text = "SettingForm";
            this.ResumeLayout(false);
        }
    }
}
