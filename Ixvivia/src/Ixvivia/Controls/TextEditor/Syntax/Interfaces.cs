/*
 * Contracts between the editor and its syntax support: update counting and notifiers, string
 * lists, code completion and quick info, syntax parsing, code snippets, outline ranges, syntax
 * errors, and lexer schemes with their styles, states, blocks and reserved-word sets. Several
 * properties are set-only, so implementers receive those values without handing them back.
 * INotifier, IExport and IImport declare no members.
 */
using System.Collections;
using System.Drawing;

namespace Ixvivia.Controls.TextEditor.Syntax
{
    public interface INotify
    {
        int BeginUpdate();
        int EndUpdate();
        void AddNotifier(INotifier notifier);
        void RemoveNotifier(INotifier notifier);
    }

    public interface IStringList
    {
        string LineTerminator { get; set; }
        string Text { get; set; }
    }

    public interface IQuickInfo
    {
        string Text { set; }
    }

    public interface ICodeCompletionProvider
    {
        bool UseHtmlFormatting { set; }
        bool UseIndent { get; }
        int SelIndex { get; }
        string GetText(int index);
    }

    /// <summary>
    /// TextSource reports formatting, completion and outlining as needed only when its lexer also
    /// implements this interface.
    /// </summary>
    public interface ISyntaxParser
    {
        char[] SmartFormatChars { get; }
        char[] AutoIndentChars { get; }
        char[] CodeCompletionChars { get; }
        ICodeSnippetsProvider CodeSnippets { get; }
        bool CaseSensitive { get; }
        void CodeCompletion(string text, Point position, CodeCompletionArgs e);
        int Outline(IList ranges);
        string GetSingleLineComment();
        string SmartFormatLine(int index, string text, short[] colorData);
        int GetSmartIndent(int index, bool usePrevLine);
        bool ReparseBlock(Point position);
    }

    public interface ICodeSnippets
    {
        ICodeSnippet this[int index] { get; }
    }

    public interface ICodeSnippetsProvider
    {
        ICodeSnippet FindByShortcut(string shortcut, bool caseSensitive);
    }

    public interface ICodeSnippet
    {
        ICodeSnippetDeclaration Declarations { get; }
        ICodeSnippetCode Code { get; }
    }

    public interface ICodeSnippetDeclaration
    {
        IList Literals { get; }
        IList Objects { get; }
    }

    public interface ICodeSnippetCode
    {
        string Code { get; }
        string Delimiter { get; }
    }

    public interface ICodeSnippetLiteral
    {
        string Id { get; }
        string Default { get; }
        string ToolTip { get; }
        bool Editable { get; }
    }

    public interface IOutlineRange
    {
        /// <summary>
        /// DisplayStrings.ToggleOutlining flips this flag, and OutlineRange starts it at true.
        /// </summary>
        bool Visible { get; set; }
    }

    public interface ISyntaxError
    {
        Point Position { get; }
        string Description { get; }
    }

    public interface ILexer
    {
        /// <summary>
        /// Lexer returns its own LexScheme here.
        /// </summary>
        LexScheme Scheme { get; }
    }

    public interface ILexStyle
    {
        FontStyle FontStyle { get; }
        string Desc { set; }
        Color BackColor { set; }
        bool PlainText { set; }
    }

    public interface ILexState
    {
        string Desc { set; }
    }

    public interface ILexSyntaxBlock
    {
        /// <summary>
        /// LexSyntaxBlock implements these setters, and LexScheme.Load fills them from the saved
        /// indexes.
        /// </summary>
        ILexStyle Style { set; }
        ILexState LeaveState { set; }
    }

    public interface ILexReswordSet
    {
        ILexStyle ReswordStyle { set; }
    }

    public interface INotifier { }
    public interface IExport { }
    public interface IImport { }
}
