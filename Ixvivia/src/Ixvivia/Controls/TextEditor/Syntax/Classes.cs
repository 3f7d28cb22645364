/*
 * Small helpers for code completion, snippets and outlining: completion arguments filled in one
 * Init call, an ArrayList of snippets walked by index, and an outline range with a visibility flag
 * and its text.
 */
using System;
using System.Collections;
using System.Drawing;
using Ixvivia.Controls.TextEditor.Common;
using Ixvivia.Controls.TextEditor.Editor;

namespace Ixvivia.Controls.TextEditor.Syntax
{
    public class CodeCompletionArgs : EventArgs
    {
        public CodeCompletionType CompletionType { get; private set; }
        public Point StartPosition { get; private set; }

        public void Init(CodeCompletionType completionType, Point position)
        {
            CompletionType = completionType;
            StartPosition = position;
        }
    }

    /// <summary>The code snippets of a text, visited by index; -1 means none.</summary>
    public class CodeSnippetList : ArrayList
    {
        public int GetFirstSnippet() { return Count > 0 ? 0 : -1; }

        public bool IsFirstSnippet(int index) { return index == 0 && Count > 0; }

        /// <summary>
        /// Walking from GetFirstSnippet with GetNextSnippet visits 0 to Count - 1; with two
        /// snippets the sequence is 0, 1, then -1.
        /// </summary>
        public int GetNextSnippet(int index) { return index + 1 < Count ? index + 1 : -1; }
    }

    public class OutlineRange : Range, IOutlineRange
    {
        public virtual bool Visible { get; set; } = true;
        public virtual string DisplayText { get { return Text; } }
        public string Text { get; set; }
    }
}
