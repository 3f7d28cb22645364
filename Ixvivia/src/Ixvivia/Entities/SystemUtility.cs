/*
 * Shows text in a new modeless window, 900 by 600 and centred on the screen, inside a read-only,
 * word-wrapping syntax editor that fills it. The form is returned after Show so the caller can
 * keep or close it; nothing here disposes it.
 */
using System.Drawing;
using System.Windows.Forms;

using Ixvivia.Controls.TextEditor;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 客户端共用的系统方法。
    /// </summary>
    public static partial class SystemUtility
    {
        /// <summary>
        /// 打开 HTML 查看窗口，以只读文本编辑器显示内容。
        /// </summary>
        public static Form OpenHtmlViewWithContent(string content)
        {
            Form form = new Form { Text = "HTML", Size = new Size(900, 600), StartPosition = FormStartPosition.CenterScreen };
            SyntaxEdit syntaxEdit = new SyntaxEdit { Name = "syntaxEdit", Dock = DockStyle.Fill, ReadOnly = true, WordWrap = true, Text = content };
            form.Controls.Add(syntaxEdit);
            form.Show();
            return form;
        }
    }
}
