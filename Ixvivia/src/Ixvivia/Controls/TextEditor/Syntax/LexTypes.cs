/*
 * Declares the shared vocabulary of the editor's syntax layer: token kinds for a general lexer and
 * an XML lexer, combinable option flags, XML node kinds, update reasons, snippet kinds and event
 * handler signatures.
 */
using System;
using System.Windows.Forms;
using Ixvivia.Controls.Classes;

namespace Ixvivia.Controls.TextEditor.Syntax
{

    /// <summary>
    /// Members have implicit values, so Identifier is 0 and Directive is 8.
    /// </summary>
    public enum LexToken
    {
        Identifier,
        Number,
        Resword,
        Comment,
        XmlComment,
        Symbol,
        Whitespace,
        String,
        Directive
    }

    /// <summary>
    /// None is 0, which is the default value of an unset field of this type.
    /// </summary>
    public enum XmlLexerToken
    {
        None,
        WhiteSpace,
        Body,
        OpenTag,
        CloseTag,
        OpenEndTag,
        CloseEndTag,
        Equal,
        TagName,
        ParamName,
        ParamValue
    }

    /// <summary>
    /// Each value is a distinct bit, so options combine with OR; Outline | SmartIndent gives 0x03.
    /// </summary>
    [Flags]
    public enum SyntaxOptions
    {
        None = 0x00,
        Outline = 0x01,
        SmartIndent = 0x02,
        CodeCompletion = 0x04,
        SyntaxErrors = 0x08,
        ReparseOnLineChange = 0x10
    }

    [Flags]
    public enum SyntaxNodeOptions
    {
        None = 0x00,
        Indentation = 0x01,
        BackIndentation = 0x02,
        KeepIndentation = 0x04,
        Outlining = 0x08,
        CodeCompletion = 0x10
    }

    /// <summary>
    /// Scopes combine in the same way; Static | Protected gives 0x09.
    /// </summary>
    [Flags]
    public enum StaticScope
    {
        None = 0x00,
        Static = 0x01,
        Instance = 0x02,
        Global = 0x04,
        Protected = 0x08,
        TypeName = 0x10,
        Delegate = 0x20
    }

    public enum XmlNodeType
    {
        None,
        XmlUnit,
        XmlTag,
        XmlParameter,
        XmlParameters,
        XmlBody
    }

    public enum UpdateReason
    {
        Navigate,
        Insert,
        Delete,
        Break,
        UnBreak,
        DeleteBlock,
        InsertBlock,
        Other
    }

    public enum SnippetType
    {
        None,
        SurroundsWith,
        Expansion,
        Refactoring
    }

    /// <summary>
    /// Takes no arguments and returns an int.
    /// </summary>
    public delegate int LexerProc();
    public delegate void TextParsedEvent(object sender, TextParsedEventArgs e);
    public delegate void MemberLookupEvent(object sender, MemberLookupEventArgs e);
    public delegate void ShowPopupEvent(object sender, ShowingEventArgs e);
}
