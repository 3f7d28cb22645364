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
        /// <summary>
        /// Each helper here takes its target as object and casts it. A target of the wrong type
        /// throws InvalidCastException at the cast, and a null target throws NullReferenceException
        /// when the member is used. The cast is the only check made.
        /// </summary>
        internal static int InvokeStorePosition(object a, Point position)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.INavigate)a).StorePosition(position);
        }

        internal static Point InvokeRestorePosition(object a, int index)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.INavigate)a).RestorePosition(index);
        }

        internal static object GetDisplayString(object a, int index)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a)[index];
        }

        /// <summary>
        /// A null a throws NullReferenceException.
        /// </summary>
        internal static int GetStringLength(object a)
        {
            return ((string)a).Length;
        }

        internal static int InvokeBeginSourceUpdate(object a, UpdateReason reason)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.ISourceNotify)a).BeginUpdate(reason);
        }

        internal static Ixvivia.Controls.TextEditor.Editor.NotifyState GetNotifyState(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.ISourceNotify)a).State;
        }

        internal static void SetNotifyState(object a, Ixvivia.Controls.TextEditor.Editor.NotifyState value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.ISourceNotify)a).State = value;
        }

        internal static Point ConvertDisplayPoint(object a, int x, int y, bool wrapEnd, bool rangeStart, bool tabEnd)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).DisplayPointToPoint(x, y, wrapEnd, rangeStart, tabEnd);
        }

        internal static int InvokeEndUpdate(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.INotify)a).EndUpdate();
        }

        internal static int InvokeDisplayCount(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).GetCount();
        }

        internal static int MinOfInts(int a, int b)
        {
            return Math.Min(a, b);
        }

        internal static bool IsDelimiterAt(object a, object b, int pos)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).IsDelimiter((string)b, pos);
        }

        /// <summary>
        /// A null b trims whitespace, not nothing, as String.TrimStart does for a null or empty
        /// array.
        /// </summary>
        internal static object TrimStartChars(object a, object b)
        {
            return ((string)a).TrimStart((char[])b);
        }

        internal static Point ConvertDisplayPointFrom(object a, Point point)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).DisplayPointToPoint(point);
        }

        /// <summary>
        /// A null b trims whitespace, not nothing, as String.TrimEnd does for a null or empty
        /// array.
        /// </summary>
        internal static object TrimEndChars(object a, object b)
        {
            return ((string)a).TrimEnd((char[])b);
        }

        internal static int GetCollectionCount(object a)
        {
            return ((System.Collections.ICollection)a).Count;
        }

        internal static int GetSyntaxLength(object a, int index)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.ISyntaxStrings)a).GetLength(index);
        }

        internal static object GetClosingBraces(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Braces)a).ClosingBraces;
        }

        internal static char GetCharAtPosition(object a, Point position)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.ISyntaxStrings)a).GetCharAt(position);
        }

        internal static object GetOpenBraces(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Braces)a).OpenBraces;
        }

        internal static Point GetNavigatePosition(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.INavigate)a).Position;
        }

        internal static void SetNavigatePosition(object a, Point value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.INavigate)a).Position = value;
        }

        internal static Ixvivia.Controls.TextEditor.Editor.NavigateOptions GetNavigateOptions(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.INavigate)a).NavigateOptions;
        }

        internal static void SetNavigateOptions(object a, Ixvivia.Controls.TextEditor.Editor.NavigateOptions value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.INavigate)a).NavigateOptions = value;
        }

        internal static bool RefreshWordWrap(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).UpdateWordWrap();
        }

        internal static bool RefreshWordWrapRange(object a, int first, int last)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).UpdateWordWrap(first, last);
        }

        internal static int GetWrapMarginValue(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).GetWrapMargin();
        }

        internal static bool GetWordWrapFlag(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).WordWrap;
        }

        internal static void SetWordWrapFlag(object a, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).WordWrap = value;
        }

        internal static bool GetWrapAtMarginFlag(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).WrapAtMargin;
        }

        internal static void SetWrapAtMarginFlag(object a, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).WrapAtMargin = value;
        }

        internal static int GetWrapMarginWidth(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).WrapMargin;
        }

        internal static bool SaveFileByName(object a, object b)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).SaveFile((string)b);
        }

        internal static bool SaveFileWithFormat(object a, object b, Ixvivia.Controls.TextEditor.Editor.ExportFormat format)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).SaveFile((string)b, format);
        }

        internal static bool SaveStreamContent(object a, object b)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).SaveStream((TextWriter)b);
        }

        internal static bool SaveStreamWithFormat(object a, object b, Ixvivia.Controls.TextEditor.Editor.ExportFormat format)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).SaveStream((TextWriter)b, format);
        }

        internal static object GetLineTerminator(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.IStringList)a).LineTerminator;
        }

        internal static void SetLineTerminator(object a, object b)
        {
            ((Ixvivia.Controls.TextEditor.Syntax.IStringList)a).LineTerminator = (string)b;
        }

        internal static bool LoadFileByName(object a, object b)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).LoadFile((string)b);
        }

        internal static bool LoadFileWithEncoding(object a, object b, Ixvivia.Controls.TextEditor.Editor.ExportFormat format, object c)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).LoadFile((string)b, format, (Encoding)c);
        }

        internal static bool LoadStreamContent(object a, object b)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).LoadStream((TextReader)b);
        }

        internal static bool LoadStreamWithFormat(object a, object b, Ixvivia.Controls.TextEditor.Editor.ExportFormat format)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)a).LoadStream((TextReader)b, format);
        }

        internal static bool GetReadOnlyFlag(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.IEdit)a).ReadOnly;
        }

        internal static void SetReadOnlyFlag(object a, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.IEdit)a).ReadOnly = value;
        }

        internal static void SetOverWriteMode(object a, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.IEdit)a).OverWrite = value;
        }

        internal static bool GetModifiedFlag(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.IEdit)a).Modified;
        }

        internal static void SetModifiedFlag(object a, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.IEdit)a).Modified = value;
        }

        internal static bool GetSingleLineFlag(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.IEdit)a).SingleLineMode;
        }

        internal static void SetSingleLineFlag(object a, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.IEdit)a).SingleLineMode = value;
        }

        internal static Ixvivia.Controls.TextEditor.Editor.IndentOptions GetIndentSettings(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.IEdit)a).IndentOptions;
        }

        internal static void SetIndentSettings(object a, Ixvivia.Controls.TextEditor.Editor.IndentOptions value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.IEdit)a).IndentOptions = value;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException unless b and c are not negative and b + c is at most
        /// the length. For example, "abcdef" with b 2 and c 3 gives "cde".
        /// </summary>
        internal static object SubstringOf(object a, int b, int c)
        {
            return ((string)a).Substring(b, c);
        }

        internal static object SplitStrItems(object a)
        {
            return Ixvivia.Controls.TextEditor.Editor.StrItem.Split((string)a);
        }

        internal static void SetQuickInfoText(object a, object b)
        {
            ((Ixvivia.Controls.TextEditor.Syntax.IQuickInfo)a).Text = (string)b;
        }

        internal static void SetUseHtmlFormatting(object a, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Syntax.ICodeCompletionProvider)a).UseHtmlFormatting = value;
        }

        internal static bool IsCompletionWindowFocused(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.CodeCompletionWindow)a).IsFocused();
        }

        /// <summary>
        /// Setting Enabled to true starts the Windows Forms timer, and setting it to false stops
        /// it.
        /// </summary>
        internal static void SetTimerEnabled(object a, bool b)
        {
            ((System.Windows.Forms.Timer)a).Enabled = b;
        }

        internal static bool NeedsFormatText(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.TextSource)a).NeedFormatText();
        }

        internal static object GetSmartFormatChars(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ISyntaxParser)a).SmartFormatChars;
        }

        internal static void InvokeSmartFormatBlock(object a)
        {
            ((Ixvivia.Controls.TextEditor.Editor.ISelection)a).SmartFormatBlock();
        }

        internal static object GetAutoIndentChars(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ISyntaxParser)a).AutoIndentChars;
        }

        internal static void InvokeSmartIndent(object a)
        {
            ((Ixvivia.Controls.TextEditor.Editor.ISelection)a).SmartIndent();
        }

        internal static bool NeedsCodeCompletion(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.TextSource)a).NeedCodeCompletion();
        }

        internal static object GetCodeCompletionChars(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ISyntaxParser)a).CodeCompletionChars;
        }

        internal static void InitCompletionArgs(object a, CodeCompletionType completionType, Point position)
        {
            ((Ixvivia.Controls.TextEditor.Syntax.CodeCompletionArgs)a).Init(completionType, position);
        }

        internal static void InvokeCodeCompletion(object a, object b, Point position, object c)
        {
            ((Ixvivia.Controls.TextEditor.Syntax.ISyntaxParser)a).CodeCompletion((string)b, position, (Ixvivia.Controls.TextEditor.Syntax.CodeCompletionArgs)c);
        }

        internal static object GetSnippetDeclarations(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippet)a).Declarations;
        }

        internal static object GetEnumeratorOf(object a)
        {
            return ((System.Collections.IEnumerable)a).GetEnumerator();
        }

        /// <summary>
        /// Read this only after MoveToNextItem has returned true. Before the first move, and after
        /// the end is reached, Current does not hold an item.
        /// </summary>
        internal static object GetCurrentItem(object a)
        {
            return ((System.Collections.IEnumerator)a).Current;
        }

        internal static object GetSnippetLiterals(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetDeclaration)a).Literals;
        }

        /// <summary>
        /// ArrayList.Add returns the zero-based index of the new item, which is the count before
        /// the add. For example, adding to a list of 3 items returns 3.
        /// </summary>
        internal static int AddToList(object a, object b)
        {
            return ((System.Collections.ArrayList)a).Add(b);
        }

        /// <summary>
        /// Returns false once the last item has been passed, and keeps returning false after that.
        /// </summary>
        internal static bool MoveToNextItem(object a)
        {
            return ((System.Collections.IEnumerator)a).MoveNext();
        }

        /// <summary>
        /// Throws InvalidCastException if a does not implement IDisposable, and
        /// NullReferenceException if a is null.
        /// </summary>
        internal static void DisposeResource(object a)
        {
            ((System.IDisposable)a).Dispose();
        }

        internal static object GetSnippetObjects(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetDeclaration)a).Objects;
        }

        internal static object GetSnippetCode(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippet)a).Code;
        }

        internal static object GetSnippetCodeText(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetCode)a).Code;
        }

        internal static object GetSnippetDelimiter(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetCode)a).Delimiter;
        }

        /// <summary>
        /// A null array throws ArgumentNullException, while null elements inside it add nothing.
        /// For example, { "x", null, "y" } gives "xy".
        /// </summary>
        internal static object ConcatStringArray(object a)
        {
            return string.Concat((string[])a);
        }

        /// <summary>
        /// A null text throws ArgumentNullException. When nothing matches, the result is an empty
        /// collection, not null.
        /// </summary>
        internal static object MatchAllInText(object a, object b)
        {
            return ((Regex)a).Matches((string)b);
        }

        internal static object GetMatchEnumerator(object a)
        {
            return ((MatchCollection)a).GetEnumerator();
        }

        /// <summary>
        /// A failed group still reports a Value, an Index and a Length (empty text, zero, zero).
        /// Those alone cannot tell a missing group from an empty match, so test Success before
        /// reading them.
        /// </summary>
        internal static bool IsGroupSuccessful(object a)
        {
            return ((System.Text.RegularExpressions.Group)a).Success;
        }

        internal static object GetCaptureValue(object a)
        {
            return ((System.Text.RegularExpressions.Capture)a).Value;
        }

        /// <summary>
        /// Null arguments count as empty strings, so the result is never null. For example, "a",
        /// null and "c" give "ac".
        /// </summary>
        internal static object ConcatThreeStrings(object a, object b, object c)
        {
            return string.Concat((string)a, (string)b, (string)c);
        }

        /// <summary>
        /// The casts to string are what make == compare characters rather than references, so two
        /// separate instances holding the same text are equal. Two nulls compare equal, and null
        /// never equals a non-null string.
        /// </summary>
        internal static bool AreStringsEqual(object a, object b)
        {
            return (string)a == (string)b;
        }

        /// <summary>
        /// If the list gains or loses items while this enumerator is in use, its next MoveNext
        /// throws InvalidOperationException. Collect additions in a separate list instead.
        /// </summary>
        internal static object GetListEnumerator(object a)
        {
            return ((ArrayList)a).GetEnumerator();
        }

        internal static object GetLiteralId(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetLiteral)a).Id;
        }

        internal static object GetLiteralDefault(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetLiteral)a).Default;
        }

        /// <summary>
        /// Index is the zero-based offset into the text given to MatchAllInText. Together with
        /// GetCaptureLength it gives the span for RemoveStringRange: with index 4 and length 3,
        /// characters 4 to 6 are removed.
        /// </summary>
        internal static int GetCaptureIndex(object a)
        {
            return ((System.Text.RegularExpressions.Capture)a).Index;
        }

        internal static int GetCaptureLength(object a)
        {
            return ((System.Text.RegularExpressions.Capture)a).Length;
        }

        /// <summary>
        /// The bounds are the same as for Substring: b and c not negative, and b + c at most the
        /// length. For example, "abcdef" with b 1 and c 2 gives "adef".
        /// </summary>
        internal static object RemoveStringRange(object a, int b, int c)
        {
            return ((string)a).Remove(b, c);
        }

        /// <summary>
        /// b may range from 0 to the length inclusive, so inserting at the length appends. For
        /// example, "abc" with b 3 and c "d" gives "abcd". A null c throws ArgumentNullException.
        /// </summary>
        internal static object InsertStringAt(object a, int b, object c)
        {
            return ((string)a).Insert(b, (string)c);
        }

        internal static bool IsLiteralEditable(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetLiteral)a).Editable;
        }

        internal static object GetLiteralToolTip(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeSnippetLiteral)a).ToolTip;
        }

        internal static int GetListCount(object a)
        {
            return ((ArrayList)a).Count;
        }

        internal static Point GetRangeStartPoint(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Common.IRange)a).StartPoint;
        }

        internal static void SetRangeStartPoint(object a, Point value)
        {
            ((Ixvivia.Controls.TextEditor.Common.IRange)a).StartPoint = value;
        }

        internal static Point GetRangeEndPoint(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Common.IRange)a).EndPoint;
        }

        internal static void SetRangeEndPoint(object a, Point value)
        {
            ((Ixvivia.Controls.TextEditor.Common.IRange)a).EndPoint = value;
        }

        internal static void SetCodeSnippets(object a, object b)
        {
            ((Ixvivia.Controls.TextEditor.Editor.TextSource)a).CodeSnippets = (Ixvivia.Controls.TextEditor.Syntax.CodeSnippetList)b;
        }

        internal static int GetSnippetUpdateCount(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.TextSource)a).SnippetUpdateCount;
        }

        internal static void SetSnippetUpdateCount(object a, int value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.TextSource)a).SnippetUpdateCount = value;
        }

        internal static void ApplySelectionRange(object a, Ixvivia.Controls.TextEditor.Editor.SelectionType selectionType, Point selectionStart, Point selectionEnd)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Selection)a).SetSelection(selectionType, selectionStart, selectionEnd);
        }

        internal static void InvokeSelectionSmartFormat(object a)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Selection)a).SmartFormat();
        }

        internal static int InvokeTextBeginUpdate(object a, UpdateReason reason)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.TextSource)a).BeginUpdate(reason);
        }

        internal static object GetSyntaxStringAt(object a, int index)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.ISyntaxStrings)a)[index];
        }

        internal static bool IsWordBreakDelimiter(object a, object b, int pos)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.IWordBreak)a).IsDelimiter((string)b, pos);
        }

        internal static void InvokeSelectWord(object a)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Selection)a).SelectWord();
        }

        internal static Ixvivia.Controls.TextEditor.Editor.SelectionType GetSelectionType(object a)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.ISelection)a).SelectionType;
        }
    }
}
