using System.Windows.Forms;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 状态栏中的只读文本框，AutoToolTip 时以其文本为提示。
    /// </summary>
    public class SmartToolStripTextBox : ToolStripTextBox
    {
    }
}
