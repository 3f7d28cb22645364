/*
 * Static helpers that each take loosely typed object arguments, cast them to a concrete editor,
 * parser, collection, regex or string type, and forward one call, property read or property write,
 * returning the result unchanged. None of them keeps state; all state lives in the objects passed
 * in. The casts are unchecked, so an argument of the wrong type raises InvalidCastException before
 * the target member runs, and a null argument usually raises NullReferenceException once its
 * member is reached. Some helpers only work in a set order, notably the enumerator helpers, where
 * MoveNext must succeed before Current is read.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Collections;
using System.Text.RegularExpressions;
using Ixvivia.Controls.TextEditor.Editor;
using Ixvivia.Controls.TextEditor.Common;
using Ixvivia.Controls.TextEditor.Syntax;

namespace Ixvivia.Controls.TextEditor
{
    public partial class SyntaxEdit
    {
        internal static int InvokeStorePosition(object navigate, Point position)
        {
            // The int returned by StorePosition is passed back unchanged, and it has the same type
            // that InvokeRestorePosition takes as its index, so a caller can hand one to the
            // other.
            return ((Ixvivia.Controls.TextEditor.Editor.INavigate)navigate).StorePosition(position);
        }

        internal static Point InvokeRestorePosition(object navigate, int index)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.INavigate)navigate).RestorePosition(index);
        }

        internal static object GetDisplayString(object displayStrings, int index)
        {
            // The indexer result comes back as object, so the caller must cast it to whatever
            // element type DisplayStrings holds.
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings)[index];
        }

        /// <summary>
        /// A null text throws NullReferenceException.
        /// </summary>
        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }

        internal static int InvokeBeginSourceUpdate(object notify, UpdateReason reason)
        {
            // This casts to Editor.ISourceNotify, but InvokeEndUpdate casts to Syntax.INotify, so
            // an object passed to both must implement both interfaces or the end call throws
            // InvalidCastException.
            return ((Ixvivia.Controls.TextEditor.Editor.ISourceNotify)notify).BeginUpdate(reason);
        }

        internal static Ixvivia.Controls.TextEditor.Editor.NotifyState GetNotifyState(object notify)
        {
            // This read and SetNotifyState below go through the same ISourceNotify.State property,
            // so a value set there is what this reads back, unless the implementation changes it.
            return ((Ixvivia.Controls.TextEditor.Editor.ISourceNotify)notify).State;
        }

        internal static void SetNotifyState(object notify, Ixvivia.Controls.TextEditor.Editor.NotifyState value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.ISourceNotify)notify).State = value;
        }

        internal static Point ConvertDisplayPoint(object displayStrings, int x, int y, bool wrapEnd, bool rangeStart, bool tabEnd)
        {
            // wrapEnd, rangeStart and tabEnd are all bool and pass through in this order, so
            // swapping them at a call site still compiles but yields a different point.
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).DisplayPointToPoint(x, y, wrapEnd, rangeStart, tabEnd);
        }

        internal static int InvokeEndUpdate(object notify)
        {
            // The int result of EndUpdate is returned as is; nothing here checks it against the
            // value from the matching begin call.
            return ((Ixvivia.Controls.TextEditor.Syntax.INotify)notify).EndUpdate();
        }

        internal static int InvokeDisplayCount(object displayStrings)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).GetCount();
        }

        internal static int MinOfInts(int a, int b)
        {
            // No overflow is possible; for example MinOfInts(3, -1) returns -1 and
            // MinOfInts(int.MinValue, 0) returns int.MinValue.
            return Math.Min(a, b);
        }

        internal static bool IsDelimiterAt(object displayStrings, object text, int pos)
        {
            // Same check as IsWordBreakDelimiter further down, but the receiver here must be a
            // DisplayStrings rather than any IWordBreak.
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).IsDelimiter((string)text, pos);
        }

        /// <summary>
        /// A null trimChars trims whitespace, not nothing, as String.TrimStart does for a null or
        /// empty array.
        /// </summary>
        internal static object TrimStartChars(object text, object trimChars)
        {
            // For example, "  x" trimmed with { ' ' } gives "x"; a null text throws
            // NullReferenceException.
            return ((string)text).TrimStart((char[])trimChars);
        }

        internal static Point ConvertDisplayPointFrom(object displayStrings, Point point)
        {
            // Unlike ConvertDisplayPoint, this overload passes no wrap, range or tab flags.
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).DisplayPointToPoint(point);
        }

        /// <summary>
        /// A null trimChars trims whitespace, not nothing, as String.TrimEnd does for a null or
        /// empty array.
        /// </summary>
        internal static object TrimEndChars(object text, object trimChars)
        {
            // For example, "ab;;" trimmed with { ';' } gives "ab"; a null text throws
            // NullReferenceException.
            return ((string)text).TrimEnd((char[])trimChars);
        }

        internal static int GetCollectionCount(object collection)
        {
            // This takes any ICollection, while GetListCount below accepts only an ArrayList or a
            // subclass of it.
            return ((System.Collections.ICollection)collection).Count;
        }

        internal static int GetSyntaxLength(object lines, int index)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.ISyntaxStrings)lines).GetLength(index);
        }

        internal static object GetClosingBraces(object braces)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Braces)braces).ClosingBraces;
        }

        internal static char GetCharAtPosition(object lines, Point position)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.ISyntaxStrings)lines).GetCharAt(position);
        }

        internal static object GetOpenBraces(object braces)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Braces)braces).OpenBraces;
        }

        internal static Point GetNavigatePosition(object navigate)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.INavigate)navigate).Position;
        }

        internal static void SetNavigatePosition(object navigate, Point value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.INavigate)navigate).Position = value;
        }

        internal static Ixvivia.Controls.TextEditor.Editor.NavigateOptions GetNavigateOptions(object navigate)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.INavigate)navigate).NavigateOptions;
        }

        internal static void SetNavigateOptions(object navigate, Ixvivia.Controls.TextEditor.Editor.NavigateOptions value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.INavigate)navigate).NavigateOptions = value;
        }

        internal static bool RefreshWordWrap(object displayStrings)
        {
            // This overload refreshes with no line bounds, and RefreshWordWrapRange passes first
            // and last through unchecked.
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).UpdateWordWrap();
        }

        internal static bool RefreshWordWrapRange(object displayStrings, int first, int last)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).UpdateWordWrap(first, last);
        }

        internal static int GetWrapMarginValue(object displayStrings)
        {
            // GetWrapMargin() is a method and WrapMargin, read by GetWrapMarginWidth, is a
            // property; they are different members, and nothing here ties their values together.
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).GetWrapMargin();
        }

        internal static bool GetWordWrapFlag(object displayStrings)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).WordWrap;
        }

        internal static void SetWordWrapFlag(object displayStrings, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).WordWrap = value;
        }

        internal static bool GetWrapAtMarginFlag(object displayStrings)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).WrapAtMargin;
        }

        internal static void SetWrapAtMarginFlag(object displayStrings, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).WrapAtMargin = value;
        }

        internal static int GetWrapMarginWidth(object displayStrings)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).WrapMargin;
        }

        internal static bool SaveFileByName(object displayStrings, object fileName)
        {
            // The save and load helpers pair off by target: a file name, or a TextWriter or
            // TextReader, each with or without an ExportFormat.
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).SaveFile((string)fileName);
        }

        internal static bool SaveFileWithFormat(object displayStrings, object fileName, Ixvivia.Controls.TextEditor.Editor.ExportFormat format)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).SaveFile((string)fileName, format);
        }

        internal static bool SaveStreamContent(object displayStrings, object writer)
        {
            // The writer is only cast and passed on; it is not flushed, closed or disposed here,
            // so the caller keeps ownership of it.
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).SaveStream((TextWriter)writer);
        }

        internal static bool SaveStreamWithFormat(object displayStrings, object writer, Ixvivia.Controls.TextEditor.Editor.ExportFormat format)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).SaveStream((TextWriter)writer, format);
        }

        internal static object GetLineTerminator(object stringList)
        {
            // The string from IStringList.LineTerminator comes back as object.
            return ((Ixvivia.Controls.TextEditor.Syntax.IStringList)stringList).LineTerminator;
        }

        /// <summary>
        /// A lineTerminator that is not a string throws InvalidCastException before the setter
        /// runs; a null passes the cast unchanged.
        /// </summary>
        internal static void SetLineTerminator(object stringList, object lineTerminator)
        {
            ((Ixvivia.Controls.TextEditor.Syntax.IStringList)stringList).LineTerminator = (string)lineTerminator;
        }

        internal static bool LoadFileByName(object displayStrings, object fileName)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).LoadFile((string)fileName);
        }

        internal static bool LoadFileWithEncoding(object displayStrings, object fileName, Ixvivia.Controls.TextEditor.Editor.ExportFormat format, object encoding)
        {
            // The encoding must be a System.Text.Encoding or null; any other type fails the cast
            // before LoadFile is reached.
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).LoadFile((string)fileName, format, (Encoding)encoding);
        }

        internal static bool LoadStreamContent(object displayStrings, object reader)
        {
            // As with the save helpers, the reader is not closed or disposed here.
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).LoadStream((TextReader)reader);
        }

        internal static bool LoadStreamWithFormat(object displayStrings, object reader, Ixvivia.Controls.TextEditor.Editor.ExportFormat format)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).LoadStream((TextReader)reader, format);
        }

        internal static bool GetReadOnlyFlag(object edit)
        {
            // The helpers down to SetIndentSettings all read or write one IEdit property each;
            // OverWrite has a setter helper but no getter here.
            return ((Ixvivia.Controls.TextEditor.Editor.IEdit)edit).ReadOnly;
        }

        internal static void SetReadOnlyFlag(object edit, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.IEdit)edit).ReadOnly = value;
        }

        internal static void SetOverWriteMode(object edit, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.IEdit)edit).OverWrite = value;
        }

        internal static bool GetModifiedFlag(object edit)
        {
            // Modified is plain read/write through IEdit, so SetModifiedFlag(edit, false) clears
            // the flag that this returns.
            return ((Ixvivia.Controls.TextEditor.Editor.IEdit)edit).Modified;
        }

        internal static void SetModifiedFlag(object edit, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.IEdit)edit).Modified = value;
        }

        internal static bool GetSingleLineFlag(object edit)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.IEdit)edit).SingleLineMode;
        }

        internal static void SetSingleLineFlag(object edit, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.IEdit)edit).SingleLineMode = value;
        }

        internal static Ixvivia.Controls.TextEditor.Editor.IndentOptions GetIndentSettings(object edit)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.IEdit)edit).IndentOptions;
        }

        internal static void SetIndentSettings(object edit, Ixvivia.Controls.TextEditor.Editor.IndentOptions value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.IEdit)edit).IndentOptions = value;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException unless startIndex and length are not negative and
        /// startIndex + length is at most the length. For example, "abcdef" with startIndex 2 and
        /// length 3 gives "cde".
        /// </summary>
        internal static object SubstringOf(object text, int startIndex, int length)
        {
            return ((string)text).Substring(startIndex, length);
        }

        internal static object SplitStrItems(object text)
        {
            // Whatever StrItem.Split returns comes back as object, so the caller must cast it.
            return Ixvivia.Controls.TextEditor.Editor.StrItem.Split((string)text);
        }

        internal static void SetQuickInfoText(object quickInfo, object text)
        {
            ((Ixvivia.Controls.TextEditor.Syntax.IQuickInfo)quickInfo).Text = (string)text;
        }

        internal static void SetUseHtmlFormatting(object provider, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Syntax.ICodeCompletionProvider)provider).UseHtmlFormatting = value;
        }

        internal static bool IsCompletionWindowFocused(object window)
        {
            // This casts to the concrete CodeCompletionWindow class, not an interface, so only
            // that class or a subclass is accepted.
            return ((Ixvivia.Controls.TextEditor.Editor.CodeCompletionWindow)window).IsFocused();
        }

        internal static void SetTimerEnabled(object timer, bool enabled)
        {
            ((System.Windows.Forms.Timer)timer).Enabled = enabled;
        }

        internal static bool NeedsFormatText(object source)
        {
            // NeedFormatText, NeedCodeCompletion and the parser char properties are read from
            // separate objects: a TextSource here and an ISyntaxParser in GetSmartFormatChars.
            return ((Ixvivia.Controls.TextEditor.Editor.TextSource)source).NeedFormatText();
        }

        internal static object GetSmartFormatChars(object parser)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ISyntaxParser)parser).SmartFormatChars;
        }

        internal static void InvokeSmartFormatBlock(object selection)
        {
            ((Ixvivia.Controls.TextEditor.Editor.ISelection)selection).SmartFormatBlock();
        }

        internal static object GetAutoIndentChars(object parser)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ISyntaxParser)parser).AutoIndentChars;
        }

        internal static void InvokeSmartIndent(object selection)
        {
            ((Ixvivia.Controls.TextEditor.Editor.ISelection)selection).SmartIndent();
        }

        internal static bool NeedsCodeCompletion(object source)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.TextSource)source).NeedCodeCompletion();
        }

        internal static object GetCodeCompletionChars(object parser)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ISyntaxParser)parser).CodeCompletionChars;
        }

        internal static void InitCompletionArgs(object args, CodeCompletionType completionType, Point position)
        {
            ((Ixvivia.Controls.TextEditor.Syntax.CodeCompletionArgs)args).Init(completionType, position);
        }

        internal static void InvokeCodeCompletion(object parser, object text, Point position, object args)
        {
            ((Ixvivia.Controls.TextEditor.Syntax.ISyntaxParser)parser).CodeCompletion((string)text, position, (Ixvivia.Controls.TextEditor.Syntax.CodeCompletionArgs)args);
        }

        internal static object GetSnippetDeclarations(object snippet)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippet)snippet).Declarations;
        }

        internal static object GetEnumeratorOf(object enumerable)
        {
            // GetEnumeratorOf takes any IEnumerable, while GetListEnumerator needs an ArrayList
            // and GetMatchEnumerator a MatchCollection; all three yield an IEnumerator for the
            // helpers below.
            return ((System.Collections.IEnumerable)enumerable).GetEnumerator();
        }

        internal static object GetCurrentItem(object enumerator)
        {
            // Current has no valid value until MoveNextItem has returned true, and none after it
            // returns false, so MoveNextItem must be called first.
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        internal static object GetSnippetLiterals(object declaration)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetDeclaration)declaration).Literals;
        }

        internal static int AddToList(object list, object item)
        {
            // ArrayList.Add returns the zero-based index of the new item, so the third Add to an
            // empty list returns 2; null and duplicate items are accepted.
            return ((System.Collections.ArrayList)list).Add(item);
        }

        internal static bool MoveToNextItem(object enumerator)
        {
            // MoveNext returns false once the items run out, and it stays false; an empty
            // collection returns false on the first call.
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Throws InvalidCastException if resource does not implement IDisposable, and
        /// NullReferenceException if resource is null.
        /// </summary>
        internal static void DisposeResource(object resource)
        {
            ((System.IDisposable)resource).Dispose();
        }

        internal static object GetSnippetObjects(object declaration)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetDeclaration)declaration).Objects;
        }

        internal static object GetSnippetCode(object snippet)
        {
            // ICodeSnippet.Code and ICodeSnippetCode.Code share a name but live on different
            // interfaces, so a snippet passed to GetSnippetCodeText throws InvalidCastException
            // unless it also implements ICodeSnippetCode.
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippet)snippet).Code;
        }

        internal static object GetSnippetCodeText(object snippetCode)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetCode)snippetCode).Code;
        }

        internal static object GetSnippetDelimiter(object snippetCode)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetCode)snippetCode).Delimiter;
        }

        internal static object ConcatStringArray(object strings)
        {
            // Null elements count as empty, so { "a", null, "b" } gives "ab"; a null array throws
            // ArgumentNullException.
            return string.Concat((string[])strings);
        }

        internal static object MatchAllInText(object regex, object text)
        {
            // Regex.Matches searches lazily, so matching runs as the collection is enumerated or
            // counted, not here.
            return ((Regex)regex).Matches((string)text);
        }

        internal static object GetMatchEnumerator(object matches)
        {
            return ((MatchCollection)matches).GetEnumerator();
        }

        internal static bool IsGroupSuccessful(object group)
        {
            // When a group did not take part in the match, Success is false and its Value is the
            // empty string.
            return ((System.Text.RegularExpressions.Group)group).Success;
        }

        internal static object GetCaptureValue(object capture)
        {
            return ((System.Text.RegularExpressions.Capture)capture).Value;
        }

        internal static object ConcatThreeStrings(object a, object b, object c)
        {
            // Null arguments are treated as empty, so ("a", null, "c") gives "ac".
            return string.Concat((string)a, (string)b, (string)c);
        }

        internal static bool AreStringsEqual(object a, object b)
        {
            // The == operator on strings compares contents, not references, so two separately
            // built "ab" strings are equal, two nulls are equal, and null does not equal "".
            return (string)a == (string)b;
        }

        internal static object GetListEnumerator(object list)
        {
            return ((ArrayList)list).GetEnumerator();
        }

        internal static object GetLiteralId(object literal)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetLiteral)literal).Id;
        }

        internal static object GetLiteralDefault(object literal)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetLiteral)literal).Default;
        }

        internal static int GetCaptureIndex(object capture)
        {
            // Index is the zero-based offset in the string that was searched, so after text is
            // removed or inserted, captures later in the same MatchCollection no longer match the
            // positions in the edited string.
            return ((System.Text.RegularExpressions.Capture)capture).Index;
        }

        internal static int GetCaptureLength(object capture)
        {
            // Index and Length fit RemoveStringRange directly: removing Index 2, Length 3 from
            // "abXYZcd" gives "abcd".
            return ((System.Text.RegularExpressions.Capture)capture).Length;
        }

        /// <summary>
        /// The bounds are the same as for Substring: startIndex and count not negative, and
        /// startIndex + count at most the length. For example, "abcdef" with startIndex 1 and count
        /// 2 gives "adef".
        /// </summary>
        internal static object RemoveStringRange(object text, int startIndex, int count)
        {
            // A null text throws NullReferenceException, as in the other string helpers.
            return ((string)text).Remove(startIndex, count);
        }

        /// <summary>
        /// startIndex may range from 0 to the length inclusive, so inserting at the length appends.
        /// For example, "abc" with startIndex 3 and value "d" gives "abcd". A null value throws
        /// ArgumentNullException.
        /// </summary>
        internal static object InsertStringAt(object text, int startIndex, object value)
        {
            return ((string)text).Insert(startIndex, (string)value);
        }

        internal static bool IsLiteralEditable(object literal)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetLiteral)literal).Editable;
        }

        internal static object GetLiteralToolTip(object literal)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetLiteral)literal).ToolTip;
        }

        internal static int GetListCount(object list)
        {
            // A null list or a non-ArrayList collection fails here, where GetCollectionCount would
            // accept any ICollection.
            return ((ArrayList)list).Count;
        }

        internal static Point GetRangeStartPoint(object range)
        {
            // The four range helpers read and write StartPoint and EndPoint separately, so setting
            // one end does not move the other here.
            return ((Ixvivia.Controls.TextEditor.Common.IRange)range).StartPoint;
        }

        internal static void SetRangeStartPoint(object range, Point value)
        {
            ((Ixvivia.Controls.TextEditor.Common.IRange)range).StartPoint = value;
        }

        internal static Point GetRangeEndPoint(object range)
        {
            return ((Ixvivia.Controls.TextEditor.Common.IRange)range).EndPoint;
        }

        internal static void SetRangeEndPoint(object range, Point value)
        {
            ((Ixvivia.Controls.TextEditor.Common.IRange)range).EndPoint = value;
        }

        internal static void SetCodeSnippets(object source, object snippets)
        {
            ((Ixvivia.Controls.TextEditor.Editor.TextSource)source).CodeSnippets = (Ixvivia.Controls.TextEditor.Syntax.CodeSnippetList)snippets;
        }

        internal static int GetSnippetUpdateCount(object source)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.TextSource)source).SnippetUpdateCount;
        }

        internal static void SetSnippetUpdateCount(object source, int value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.TextSource)source).SnippetUpdateCount = value;
        }

        internal static void ApplySelectionRange(object selection, Ixvivia.Controls.TextEditor.Editor.SelectionType selectionType, Point selectionStart, Point selectionEnd)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).SetSelection(selectionType, selectionStart, selectionEnd);
        }

        internal static void InvokeSelectionSmartFormat(object selection)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).SmartFormat();
        }

        internal static int InvokeTextBeginUpdate(object source, UpdateReason reason)
        {
            // This begins an update on the TextSource itself, while InvokeBeginSourceUpdate goes
            // through ISourceNotify; both pass UpdateReason through and return the callee's int.
            return ((Ixvivia.Controls.TextEditor.Editor.TextSource)source).BeginUpdate(reason);
        }

        internal static object GetSyntaxStringAt(object lines, int index)
        {
            // The line indexer result comes back as object; GetSyntaxLength reads the same lines
            // by index through GetLength instead.
            return ((Ixvivia.Controls.TextEditor.Editor.ISyntaxStrings)lines)[index];
        }

        internal static bool IsWordBreakDelimiter(object wordBreak, object text, int pos)
        {
            // The decision is left entirely to the IWordBreak implementation; text may be null
            // after the cast, and how that is handled depends on the implementation.
            return ((Ixvivia.Controls.TextEditor.Editor.IWordBreak)wordBreak).IsDelimiter((string)text, pos);
        }

        internal static void InvokeSelectWord(object selection)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).SelectWord();
        }

        internal static Ixvivia.Controls.TextEditor.Editor.SelectionType GetSelectionType(object selection)
        {
            // The selection type is read through ISelection, so any implementation is accepted
            // here, unlike the Selection-only helpers above.
            return ((Ixvivia.Controls.TextEditor.Editor.ISelection)selection).SelectionType;
        }
    }
}
