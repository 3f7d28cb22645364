/*
 * Raises EnterPress when Enter is pressed in a single-line box and suppresses that key's KeyPress.
 * In multiline mode, Enter is handled normally.
 */
using System;
using System.Windows.Forms;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 按回车键时发出 EnterPress 事件的文本框。
    /// </summary>
    public class SmartTextBox : TextBox
    {
        public event EventHandler EnterPress;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !Multiline)
            {
                e.SuppressKeyPress = true;
                EnterPress?.Invoke(this, EventArgs.Empty);
            }
            base.OnKeyDown(e);
        }
    }
}
