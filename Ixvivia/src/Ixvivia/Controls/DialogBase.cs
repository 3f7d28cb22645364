/*
 * Base form that owns an error provider and a tooltip through one component container, which is
 * disposed along with the form.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 对话框窗口的基类：错误提示和工具提示。
    /// </summary>
    public class DialogBase : Form
    {
        private IContainer componentsBase;
        protected ErrorProvider errorProviderBase;
        protected ToolTip toolTipBase;

        public DialogBase()
        {
            componentsBase = new Container();
            // ContainerControl = this places the error icons on this form.
            errorProviderBase = new ErrorProvider(componentsBase) { ContainerControl = this };
            toolTipBase = new ToolTip(componentsBase);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                componentsBase.Dispose();
            base.Dispose(disposing);
        }
    }
}
