/*
 * A flow panel of radio buttons whose selection is read and written as the Tag of the checked
 * radio, so it can be data-bound as one value. Each radio added is hooked to CheckedChanged, and
 * SelectedRadioTagChanged is raised when one becomes checked.
 */
using System;
using System.Windows.Forms;

namespace Dranetra.Common
{
    /// <summary>
    /// 单选按钮面板，选中项以单选按钮的Tag表示，可用于数据绑定
    /// </summary>
    public class RadioFlowPanel : FlowLayoutPanel
    {
        public event EventHandler SelectedRadioTagChanged;

        public string SelectedRadioTag
        {
            get
            {
                foreach (Control control in Controls)
                {
                    // The first checked radio wins; a checked radio whose Tag is not a string also
                    // yields null.
                    if (control is RadioButton radio && radio.Checked)
                        return radio.Tag as string;
                }
                return null;
            }
            set
            {
                foreach (Control control in Controls)
                {
                    if (control is RadioButton radio)
                        radio.Checked = Equals(radio.Tag, value);
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            if (e.Control is RadioButton radio)
                radio.CheckedChanged += Radio_CheckedChanged;
            base.OnControlAdded(e);
        }

        private void Radio_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires for the radio being unchecked; reacting only to the newly
            // checked one raises a single event per change.
            if (((RadioButton)sender).Checked)
                SelectedRadioTagChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
