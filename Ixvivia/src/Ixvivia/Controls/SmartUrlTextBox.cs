namespace Ixvivia.Controls
{
    /// <summary>
    /// 网址输入框：按回车键时发出 EnterPress 事件。
    /// </summary>
    public class SmartUrlTextBox : SmartTextBox
    {
    }
}
