/*
 * Groups small static helpers for the selection class. Each helper casts its object arguments to
 * one type or interface from the editor, System.Drawing, System.Text or Windows Forms, makes one
 * call, property read or property write on it, and returns any result unchanged. Because the
 * parameters are typed object, a wrong argument type only shows up at run time, as an
 * InvalidCastException inside the helper, and a null target gives a NullReferenceException when
 * its member is reached. Every method is marked NoInlining, so each stays a separate call rather
 * than being folded into its caller. The helpers keep no state, and an object returned by one,
 * such as a list, a scrolling object or a stored position index, can be passed to another whose
 * cast accepts it.
 */
using Ixvivia.Controls.TextEditor.Common;
using Ixvivia.Controls.TextEditor.Syntax;
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
namespace Ixvivia.Controls.TextEditor.Editor
{
    public partial class Selection : ISelection
    {
        /// <summary>
        /// Casts to ITabulationEx rather than ITabulation, which UsesSpaceTabs uses, so an object
        /// passed to both must implement both interfaces; the text goes in as a string and the tab
        /// string comes back as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabText(object tabulation, object text)
        {
            return ((ITabulationEx)tabulation).GetTabString((string)text);
        }

        /// <summary>
        /// Reads UseSpaces through the base ITabulation interface and does nothing else with the
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool UsesSpaceTabs(object tabulation)
        {
            return ((ITabulation)tabulation).UseSpaces;
        }

        /// <summary>
        /// Passes pos unchanged to GetTabStop, so any range check on pos is up to the tabulation
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetTabStopAt(object tabulation, int pos)
        {
            return ((ITabulationEx)tabulation).GetTabStop(pos);
        }

        /// <summary>
        /// Uses string inequality, which is ordinal and case-sensitive: "Abc" against "abc" gives
        /// true, two nulls give false, and null against "" gives true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsStringDifferent(object first, object second)
        {
            return (string)first != (string)second;
        }

        /// <summary>
        /// Plain Math.Min on ints: MinOf(3, 7) is 3 and MinOf(-2, 0) is -2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int MinOf(int first, int second)
        {
            return Math.Min(first, second);
        }

        /// <summary>
        /// Substring counts from zero, so SubstringOf("abcdef", 2, 3) returns "cde"; a start or
        /// length that runs past the end throws ArgumentOutOfRangeException instead of clipping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubstringOf(object text, int start, int length)
        {
            return ((string)text).Substring(start, length);
        }

        /// <summary>
        /// The chars argument must be a char[]. TrimStart strips only a leading run of those
        /// characters, so "\t\tx\t" trimmed of '\t' becomes "x\t". A null or empty array makes it
        /// strip leading white space instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimStartChars(object text, object chars)
        {
            return ((string)text).TrimStart((char[])chars);
        }

        /// <summary>
        /// Remove returns a new string: RemoveText("abcdef", 1, 2) gives "adef", and a start plus
        /// count beyond the length throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveText(object text, int start, int count)
        {
            return ((string)text).Remove(start, count);
        }

        /// <summary>
        /// Follows the current culture's casing rules, so the result can change with the thread
        /// culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToLowerText(object text)
        {
            return ((string)text).ToLower();
        }

        /// <summary>
        /// Culture-sensitive like ToLowerText: under a Turkish culture "i" becomes "İ" rather than
        /// "I".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToUpperText(object text)
        {
            return ((string)text).ToUpper();
        }

        /// <summary>
        /// ToCharArray builds a new array on each call, so changing the returned array leaves the
        /// string untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringToChars(object text)
        {
            return ((string)text).ToCharArray();
        }

        /// <summary>
        /// Uses the single-character overload of IsDelimiter; IsDelimiterAt calls the
        /// text-and-position overload on the same interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsDelimiterChar(object wordBreak, char ch)
        {
            return ((IWordBreak)wordBreak).IsDelimiter(ch);
        }

        /// <summary>
        /// Calls char.ToUpper with the current culture, which matches what ToUpperText does for a
        /// whole string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static char UpperChar(char ch)
        {
            return char.ToUpper(ch);
        }

        /// <summary>
        /// Reads Lexer through ISyntaxPaint, whereas GetTextLexer and GetSourceLexer read a
        /// property of the same name from a text source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPaintLexer(object syntaxPaint)
        {
            return ((ISyntaxPaint)syntaxPaint).Lexer;
        }

        /// <summary>
        /// Returns whatever the parser gives for its single-line comment, typed as object, so
        /// callers cast it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FetchSingleLineComment(object parser)
        {
            return ((ISyntaxParser)parser).GetSingleLineComment();
        }

        /// <summary>
        /// string.IndexOf(string) is culture-sensitive; it returns -1 when value is absent and 0
        /// when value is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IndexOfText(object text, object value)
        {
            return ((string)text).IndexOf((string)value);
        }

        /// <summary>
        /// Casts to the SyntaxEdit class rather than ISyntaxEdit, so only that class or a subclass
        /// is accepted; the other four arguments are passed through as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRectRegionOf(object edit, SelectionType selectionType, Rectangle rect, bool atTopLeftEnd, bool atBottomRightEnd)
        {
            return ((SyntaxEdit)edit).GetRectRegion(selectionType, rect, atTopLeftEnd, atBottomRightEnd);
        }

        /// <summary>
        /// Takes everything from start to the end: "abcdef" from 6 yields "", and from 7 it throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubstringFrom(object text, int start)
        {
            return ((string)text).Substring(start);
        }

        /// <summary>
        /// Turns a display position back into a text position; ConvertPointWithLineEnd,
        /// ConvertPointToDisplay and ConvertPointForDisplay go the other way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point ConvertDisplayPoint(object displayStrings, int x, int y)
        {
            return ((DisplayStrings)displayStrings).DisplayPointToPoint(x, y);
        }

        /// <summary>
        /// ArrayList.Add returns the index where the item landed, so adding to a list of three
        /// items returns 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToList(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }

        /// <summary>
        /// Reads one line's length from ISyntaxStrings by index without fetching the line itself,
        /// unlike GetStringItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object strings, int index)
        {
            return ((ISyntaxStrings)strings).GetLength(index);
        }

        /// <summary>
        /// Count of the ArrayList; the same list can be passed to AddToList and GetListItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object list)
        {
            return ((ArrayList)list).Count;
        }

        /// <summary>
        /// Calls MoveLineDown through INavigateEx and returns nothing, so success can't be seen
        /// from here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShiftLineDown(object navigate)
        {
            ((INavigateEx)navigate).MoveLineDown();
        }

        /// <summary>
        /// Returns the bool that BreakLine reports; UnbreakLineAt calls the reverse operation on
        /// the same IEditEx interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool BreakLineAt(object edit)
        {
            return ((IEditEx)edit).BreakLine();
        }

        /// <summary>
        /// Passes x and y to INavigate.MoveTo as two separate ints, not as a Point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MoveCaretTo(object navigate, int x, int y)
        {
            ((INavigate)navigate).MoveTo(x, y);
        }

        /// <summary>
        /// The text is cast to string before Insert runs, so a non-string argument fails with
        /// InvalidCastException before any edit happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InsertText(object edit, object text)
        {
            return ((IEditEx)edit).Insert((string)text);
        }

        /// <summary>
        /// The object returned here is what GetKeyHandlers then casts to KeyList to reach its
        /// Handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetKeyList(object edit)
        {
            return ((ISyntaxEdit)edit).KeyList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetKeyHandlers(object keyList)
        {
            return ((KeyList)keyList).Handlers;
        }

        /// <summary>
        /// Invokes each method on the delegate in order; a null handler throws
        /// NullReferenceException, and args must be an EventArgs or a subclass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseHandler(object handler, object sender, object args)
        {
            ((EventHandler)handler).Invoke(sender, (EventArgs)args);
        }

        /// <summary>
        /// SetData(object) stores the data under a format taken from the data's own type, while
        /// SetNamedClipboardData stores it under a format name given as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClipboardData(object dataObject, object data)
        {
            ((IDataObject)dataObject).SetData(data);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNamedClipboardData(object dataObject, object format, object data)
        {
            ((IDataObject)dataObject).SetData((string)format, data);
        }

        /// <summary>
        /// Clipboard.SetDataObject requires the calling thread to be a single-threaded apartment
        /// and throws ThreadStateException otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PublishClipboard(object data)
        {
            Clipboard.SetDataObject(data);
        }

        /// <summary>
        /// Returns the modifier keys held at the moment of the call as flags: holding Shift and
        /// Ctrl gives Keys.Shift | Keys.Control, so callers test single bits with &amp;.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetModifierKeys()
        {
            return Control.ModifierKeys;
        }

        /// <summary>
        /// Rectangle inequality compares X, Y, Width and Height, so a rectangle moved by one pixel
        /// counts as different.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsRectDifferent(Rectangle first, Rectangle second)
        {
            return first != second;
        }

        /// <summary>
        /// Region.Union changes the first region in place, so region grows to also cover other, and
        /// the helper returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UnionRegion(object region, object other)
        {
            ((Region)region).Union((Region)other);
        }

        /// <summary>
        /// Invalidates only the given region of the control; invalidateChildren decides whether
        /// child controls get repainted as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvalidateRegion(object control, object region, bool invalidateChildren)
        {
            ((Control)control).Invalidate((Region)region, invalidateChildren);
        }

        /// <summary>
        /// Casts to the TextSource class; ApplyFormatting runs FormatText on the same class, and
        /// this check can come before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckFormatNeeded(object source)
        {
            return ((TextSource)source).NeedFormatText();
        }

        /// <summary>
        /// Uses the ISyntaxStrings indexer, whereas GetStringItemAt casts to the SyntaxStrings
        /// class and calls GetItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStringItem(object strings, int index)
        {
            return ((ISyntaxStrings)strings)[index];
        }

        /// <summary>
        /// Calls BeginUpdate through ISourceNotify and returns its int unchanged; EndNotifyUpdate
        /// calls EndUpdate through INotify, and callers can use the two to bracket a group of
        /// changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int BeginSourceUpdate(object notify, UpdateReason reason)
        {
            return ((ISourceNotify)notify).BeginUpdate(reason);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyFormatting(object source)
        {
            ((TextSource)source).FormatText();
        }

        /// <summary>
        /// Reads Lexer through ITextSource, so any implementation works; GetSourceLexer reads the
        /// property of the same name but needs the TextSource class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextLexer(object source)
        {
            return ((ITextSource)source).Lexer;
        }

        /// <summary>
        /// Returns the item as object, which GetItemText and GetItemColorData then cast to
        /// IStrItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStringItemAt(object strings, int index)
        {
            return ((SyntaxStrings)strings).GetItem(index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemText(object item)
        {
            return ((IStrItem)item).String;
        }

        /// <summary>
        /// ColorData comes back as object; SmartFormatLineOf later casts it to short[], so an array
        /// of any other type would fail there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemColorData(object item)
        {
            return ((IStrItem)item).ColorData;
        }

        /// <summary>
        /// Casts text to string and colorData to short[] before calling SmartFormatLine with the
        /// line index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SmartFormatLineOf(object parser, int index, object text, object colorData)
        {
            return ((ISyntaxParser)parser).SmartFormatLine(index, (string)text, (short[])colorData);
        }

        /// <summary>
        /// Returns the parser's indent for the given line index; autoIndent is passed straight
        /// through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSmartIndent(object parser, int index, bool autoIndent)
        {
            return ((ISyntaxParser)parser).GetSmartIndent(index, autoIndent);
        }

        /// <summary>
        /// Casts to the SyntaxStrings class to build an indent string from count and position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BuildIndentString(object strings, int count, int position)
        {
            return ((SyntaxStrings)strings).GetIndentString(count, position);
        }

        /// <summary>
        /// DeleteRight here and DeleteLeft in DeleteLeftChars take a length the same way and both
        /// report the outcome as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteRightChars(object edit, int len)
        {
            return ((IEditEx)edit).DeleteRight(len);
        }

        /// <summary>
        /// Returns the int from EndUpdate on INotify unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int EndNotifyUpdate(object notify)
        {
            return ((INotify)notify).EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsWrapAtMargin(object wordWrap)
        {
            return ((IWordWrap)wordWrap).WrapAtMargin;
        }

        /// <summary>
        /// The margin object returned here is what GetMarginPosition casts to IMargin.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditMargin(object edit)
        {
            return ((ISyntaxEdit)edit).EditMargin;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMarginPosition(object margin)
        {
            return ((IMargin)margin).Position;
        }

        /// <summary>
        /// Converts display coordinates to screen coordinates through ISyntaxEdit;
        /// ConvertTextToScreen does the same starting from a text position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point ConvertDisplayToScreen(object edit, int x, int y)
        {
            return ((ISyntaxEdit)edit).DisplayToScreen(x, y);
        }

        /// <summary>
        /// ClientRect is a Rectangle, which is a value type, so the caller gets its own copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Rectangle GetClientArea(object edit)
        {
            return ((ISyntaxEdit)edit).ClientRect;
        }

        /// <summary>
        /// Reads FontWidth as an int; GetPainterFontHeight reads the matching height from the same
        /// IPainter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPainterFontWidth(object painter)
        {
            return ((IPainter)painter).FontWidth;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPainterFontHeight(object painter)
        {
            return ((IPainter)painter).FontHeight;
        }

        /// <summary>
        /// The scrolling object returned here is what GetWindowOriginX, GetWindowOriginY and the
        /// two origin setters cast to IScrolling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetScrolling(object edit)
        {
            return ((ISyntaxEdit)edit).Scrolling;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetWindowOriginX(object scrolling)
        {
            return ((IScrolling)scrolling).WindowOriginX;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetWindowOriginY(object scrolling)
        {
            return ((IScrolling)scrolling).WindowOriginY;
        }

        /// <summary>
        /// The pages object returned here is what GetPageType casts to IEditPages.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPages(object edit)
        {
            return ((ISyntaxEdit)edit).Pages;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static PageType GetPageType(object pages)
        {
            return ((IEditPages)pages).PageType;
        }

        /// <summary>
        /// Writes WindowOriginY through IScrolling; any limiting of the value is up to the
        /// scrolling object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWindowOriginY(object scrolling, int value)
        {
            ((IScrolling)scrolling).WindowOriginY = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWindowOriginX(object scrolling, int value)
        {
            ((IScrolling)scrolling).WindowOriginX = value;
        }

        /// <summary>
        /// Needs the SyntaxEdit class itself; lineEnd is passed along with the position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point ConvertTextToScreen(object edit, Point position, bool lineEnd)
        {
            return ((SyntaxEdit)edit).TextToScreen(position, lineEnd);
        }

        /// <summary>
        /// Cursor.Position is in screen coordinates; ConvertToClientPoint can turn such a point
        /// into client coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetCursorPosition()
        {
            return Cursor.Position;
        }

        /// <summary>
        /// Casts to IControl, not to the Windows Forms Control class, and calls its PointToClient.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point ConvertToClientPoint(object control, Point point)
        {
            return ((IControl)control).PointToClient(point);
        }

        /// <summary>
        /// Point inequality compares X and Y only: (2, 3) against (2, 4) gives true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsPointDifferent(Point first, Point second)
        {
            return first != second;
        }

        /// <summary>
        /// LineEndUpdateCount is read here and written by SetLineEndUpdateCount, both through the
        /// DisplayStrings class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLineEndUpdateCount(object displayStrings)
        {
            return ((DisplayStrings)displayStrings).LineEndUpdateCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineEndUpdateCount(object displayStrings, int value)
        {
            ((DisplayStrings)displayStrings).LineEndUpdateCount = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAtLineEnd(object displayStrings, bool value)
        {
            ((DisplayStrings)displayStrings).AtLineEnd = value;
        }

        /// <summary>
        /// This overload takes separate coordinates and a lineEnd flag; ConvertPointToDisplay
        /// passes a Point without the flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point ConvertPointWithLineEnd(object displayStrings, int x, int y, bool lineEnd)
        {
            return ((DisplayStrings)displayStrings).PointToDisplayPoint(x, y, lineEnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point ConvertPointToDisplay(object displayStrings, Point point)
        {
            return ((DisplayStrings)displayStrings).PointToDisplayPoint(point);
        }

        /// <summary>
        /// Color inequality also compares how the color was built, so Color.Red against
        /// Color.FromArgb(255, 0, 0) gives true even though their ARGB values match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsColorDifferent(Color first, Color second)
        {
            return first != second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool UnbreakLineAt(object edit)
        {
            return ((IEditEx)edit).UnBreakLine();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteLeftChars(object edit, int len)
        {
            return ((IEditEx)edit).DeleteLeft(len);
        }

        /// <summary>
        /// StorePosition returns an int that RestoreCaretPosition accepts as its index, so a point
        /// can be kept and read back later through the same INavigate object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int SaveCaretPosition(object navigate, Point position)
        {
            return ((INavigate)navigate).StorePosition(position);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point RestoreCaretPosition(object navigate, int index)
        {
            return ((INavigate)navigate).RestorePosition(index);
        }

        /// <summary>
        /// Starts the timer; StopTimer stops it, and both act on the object they are given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartTimer(object timer)
        {
            ((Timer)timer).Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StopTimer(object timer)
        {
            ((Timer)timer).Stop();
        }

        /// <summary>
        /// The read side of PublishClipboard; the result is an object that HasDataFormat and
        /// FetchData cast to IDataObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FetchClipboardData()
        {
            return Clipboard.GetDataObject();
        }

        /// <summary>
        /// This getter and the ones that follow it, through GetSelectionRect, read settings through
        /// the ISelection interface, so they work on any implementation, not only on this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SelectionOptions GetSelectionOptions(object selection)
        {
            return ((ISelection)selection).Options;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBackColor(object selection)
        {
            return ((ISelection)selection).BackColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetForeColor(object selection)
        {
            return ((ISelection)selection).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetInActiveBackColor(object selection)
        {
            return ((ISelection)selection).InActiveBackColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetInActiveForeColor(object selection)
        {
            return ((ISelection)selection).InActiveForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBorderColor(object selection)
        {
            return ((ISelection)selection).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SelectionType GetSelectionKind(object selection)
        {
            return ((ISelection)selection).SelectionType;
        }

        /// <summary>
        /// SelectionRect is a Rectangle value, so two readings can be compared with
        /// IsRectDifferent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Rectangle GetSelectionRect(object selection)
        {
            return ((ISelection)selection).SelectionRect;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextLines(object source)
        {
            return ((ITextSource)source).Lines;
        }

        /// <summary>
        /// The handler must be a StringEvent delegate; its result is passed back as object, and a
        /// null handler throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeStringEvent(object handler, object text)
        {
            return ((StringEvent)handler).Invoke((string)text);
        }

        /// <summary>
        /// Append returns the same builder, so calls can be chained, and appending a null string
        /// adds nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AppendText(object builder, object text)
        {
            return ((StringBuilder)builder).Append((string)text);
        }

        /// <summary>
        /// Reads LineTerminator through IExportEx; GetFormatLineTerminator reads a property of the
        /// same name through IFmtExportEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExportLineTerminator(object export)
        {
            return ((IExportEx)export).LineTerminator;
        }

        /// <summary>
        /// MaxOf(3, 7) is 7; combined with MinOf it clamps a value, as in MaxOf(0, MinOf(12, 10)),
        /// which gives 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int MaxOf(int first, int second)
        {
            return Math.Max(first, second);
        }

        /// <summary>
        /// Casts to the IDisplayStrings interface, while the other display-point conversions need
        /// the DisplayStrings class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point ConvertPointForDisplay(object displayStrings, int x, int y)
        {
            return ((IDisplayStrings)displayStrings).PointToDisplayPoint(x, y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsReadOnly(object edit)
        {
            return ((IEdit)edit).ReadOnly;
        }

        /// <summary>
        /// Uses the text-and-position overload, where pos indexes into text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsDelimiterAt(object wordBreak, object text, int pos)
        {
            return ((IWordBreak)wordBreak).IsDelimiter((string)text, pos);
        }

        /// <summary>
        /// Goes through ICollection, so any collection works, including the ArrayList that
        /// GetListCount reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            return ((ICollection)collection).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSourceLexer(object source)
        {
            return ((TextSource)source).Lexer;
        }

        /// <summary>
        /// Position is a Point value; SetSourcePosition writes a new one back to the same
        /// TextSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetSourcePosition(object source)
        {
            return ((TextSource)source).Position;
        }

        /// <summary>
        /// Range comes back as object; GetRangeStart and GetRangeEnd accept it only if it
        /// implements IRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNodeRange(object node)
        {
            return ((ISyntaxNode)node).Range;
        }

        /// <summary>
        /// Passes the position to ReparseBlock and returns the bool it gives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReparseBlockAt(object parser, Point position)
        {
            return ((ISyntaxParser)parser).ReparseBlock(position);
        }

        /// <summary>
        /// Calls BeginUpdate on the TextSource class with a reason; EndTextUpdate calls EndUpdate
        /// on the same class, and both int results are returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int BeginTextUpdate(object source, UpdateReason reason)
        {
            return ((TextSource)source).BeginUpdate(reason);
        }

        /// <summary>
        /// Works like SaveCaretPosition, but the stored index belongs to the TextSource and is read
        /// back with RestoreTextPosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int SaveTextPosition(object source, Point point)
        {
            return ((TextSource)source).StorePosition(point);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point RestoreTextPosition(object source, int index)
        {
            return ((TextSource)source).RestorePosition(index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSourcePosition(object source, Point value)
        {
            ((TextSource)source).Position = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int EndTextUpdate(object source)
        {
            return ((TextSource)source).EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetRangeStart(object range)
        {
            return ((IRange)range).StartPoint;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetRangeEnd(object range)
        {
            return ((IRange)range).EndPoint;
        }

        /// <summary>
        /// GetBracesOptions casts the returned object to IBraceMatching and UsesRoundRect casts it
        /// to IBraceMatchingEx, so an object passed to both must implement both interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBraces(object edit)
        {
            return ((ISyntaxEdit)edit).Braces;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static BracesOptions GetBracesOptions(object braceMatching)
        {
            return ((IBraceMatching)braceMatching).BracesOptions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool UsesRoundRect(object braceMatching)
        {
            return ((IBraceMatchingEx)braceMatching).UseRoundRect;
        }

        /// <summary>
        /// rects must be a Rectangle[]; any other collection of rectangles fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void TempHighlightBraceRects(object source, object rects)
        {
            ((TextSource)source).TempHighlightBraces((Rectangle[])rects);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ApplyBraceHighlight(object source)
        {
            return ((TextSource)source).DoHighlightBraces();
        }

        /// <summary>
        /// The list is cast to IList, so an ArrayList like the one AddToList fills is accepted;
        /// both points are passed through and the int result is returned as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetOutlineRangeList(object displayStrings, object ranges, Point startPoint, Point endPoint)
        {
            return ((DisplayStrings)displayStrings).GetOutlineRanges((IList)ranges, startPoint, endPoint);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOutlineRangeAt(object displayStrings, Point point)
        {
            return ((DisplayStrings)displayStrings).GetOutlineRange(point);
        }

        /// <summary>
        /// Takes the same kind of IList together with one range cast to IOutlineRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ToggleOutlineRange(object displayStrings, object ranges, object range)
        {
            ((DisplayStrings)displayStrings).ToggleOutlining((IList)ranges, (IOutlineRange)range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CollapseDefinitions(object collapsable)
        {
            ((ICollapsable)collapsable).CollapseToDefinitions();
        }

        /// <summary>
        /// Checks for data under a format name; FetchData reads the data stored under that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasDataFormat(object dataObject, object format)
        {
            return ((IDataObject)dataObject).GetDataPresent((string)format);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FetchData(object dataObject, object format)
        {
            return ((IDataObject)dataObject).GetData((string)format);
        }

        /// <summary>
        /// Calls BlockDeleting on DisplayStrings, while DeleteBlockArea calls DeleteBlock on
        /// IEditEx with a rectangle of the same kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteBlockRect(object displayStrings, Rectangle rect)
        {
            ((DisplayStrings)displayStrings).BlockDeleting(rect);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteBlockArea(object edit, Rectangle rect)
        {
            return ((IEditEx)edit).DeleteBlock(rect);
        }

        /// <summary>
        /// Uses the ArrayList indexer, so an index outside 0 to Count - 1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListItem(object list, int index)
        {
            return ((ArrayList)list)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FinishVerticalMove(object edit)
        {
            ((SyntaxEdit)edit).FinishVerticalNavigate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InsertBlockText(object source, object text)
        {
            return ((TextSource)source).InsertBlock((string)text);
        }

        /// <summary>
        /// Calls the static StrItem.Split with the text cast to string and returns its result as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SplitStrItem(object text)
        {
            return StrItem.Split((string)text);
        }

        /// <summary>
        /// Passes both deltas to Navigate on the TextSource class and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NavigateBy(object source, int deltaX, int deltaY)
        {
            ((TextSource)source).Navigate(deltaX, deltaY);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormatLineTerminator(object export)
        {
            return ((IFmtExportEx)export).LineTerminator;
        }

        /// <summary>
        /// Reads SingleLineMode through IEdit; InsertNewLine calls NewLine through IEditEx instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsSingleLineMode(object edit)
        {
            return ((IEdit)edit).SingleLineMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InsertNewLine(object edit)
        {
            return ((IEditEx)edit).NewLine();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IndentOptions GetIndentOptions(object edit)
        {
            return ((IEdit)edit).IndentOptions;
        }
    }
}
