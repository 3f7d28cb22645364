/*
 * Defines the option and state enumerations the editor parts read. Those marked Flags are bit sets
 * that combine with | and are tested with &, as Scrolling.SetFlatBars and
 * LineSeparator.NeedHighlight do; the rest each pick one state.
 */
using System;

namespace Ixvivia.Controls.TextEditor.Editor
{
    [Flags]
    public enum GutterOptions { None = 0, PaintLineNumbers = 1, PaintBookMarks = 2 }

    [Flags]
    public enum SeparatorOptions { None = 0, HighlightCurrentLine = 1 }

    public enum AllowedSelectionMode { None, Stream, Block }

    [Flags]
    public enum SelectionOptions { None = 0, HideSelection = 1 }

    [Flags]
    public enum OutlineOptions { None = 0, DrawButtons = 1 }

    [Flags]
    public enum CodeCompletionFlags { None = 0, CloseOnAccept = 1 }

    public enum CodeCompletionType { None, ListMembers, ParameterInfo, QuickInfo, CodeSnippets }

    public enum ExportFormat { Text, Rtf, Html }

    /// <summary>
    /// AutoIndent and SmartIndent are separate bits, so the value 3 turns on both at once.
    /// </summary>
    [Flags]
    public enum IndentOptions { None = 0, AutoIndent = 1, SmartIndent = 2 }

    [Flags]
    public enum NavigateOptions { None = 0, BeyondEol = 1 }

    public enum NotifyState { None, PositionChanged, TextChanged }

    public enum PageType { Normal, PageLayout }

    [Flags]
    public enum ScrollingOptions { None = 0, FlatScrollBars = 1 }

    public enum SelectionState { None, Selecting, Dragging }

    public enum SelectionType { None, Stream, Block }

    [Flags]
    public enum BracesOptions { None = 0, Highlight = 1 }
}
