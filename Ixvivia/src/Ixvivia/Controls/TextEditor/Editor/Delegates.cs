/*
 * Declares the delegate types the editor's parts use for their events, plus three event-argument
 * classes that add nothing to EventArgs, so handlers of those events get only the sender from
 * them.
 */
using System;
using Ixvivia.Controls.TextEditor.Syntax;

namespace Ixvivia.Controls.TextEditor.Editor
{
    public delegate void AutoCorrectEvent(object sender, AutoCorrectEventArgs e);
    public delegate void NotifyEvent(object sender, NotifyEventArgs e);
    public delegate void CodeCompletionEvent(object sender, CodeCompletionArgs e);
    public delegate void KeyEvent();
    public delegate void KeyEventEx(object data);
    public delegate void DrawUserMarginEvent(object sender, DrawUserMarginEventArgs e);
    /// <summary>
    /// Unlike the others, a StringEvent handler returns a string, so the raiser reads the result
    /// back from the invocation.
    /// </summary>
    public delegate string StringEvent(string text);
    public delegate void ClosePopupEvent(object sender, EventArgs e);
    public delegate void DrawHeaderEvent(object sender, EventArgs e);
    public delegate void UrlJumpEvent(object sender, EventArgs e);
    public delegate void HyperTextEvent(object sender, EventArgs e);
    public delegate void WordSpellEvent(object sender, EventArgs e);

    public class AutoCorrectEventArgs : EventArgs { }
    public class NotifyEventArgs : EventArgs { }
    public class DrawUserMarginEventArgs : EventArgs { }
}
