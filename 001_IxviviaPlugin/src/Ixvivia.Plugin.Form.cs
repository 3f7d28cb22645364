using System.Windows.Forms;

namespace Ixvivia.Plugin
{
    public partial class SettingFormBase : Form
    {
        public SettingFormBase()
        {
            InitializeComponent();
        }
    }

    public partial class SettingPanelBase : UserControl
    {
        public SettingPanelBase()
        {
            InitializeComponent();
        }
    }
}
