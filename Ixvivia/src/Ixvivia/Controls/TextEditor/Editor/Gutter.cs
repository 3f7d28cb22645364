/*
 * Exposes static helpers on the partial Gutter class that mostly take loosely typed object
 * arguments, cast them to one concrete editor, drawing or collection type, and forward exactly one
 * property read, property write or method call. Because these parameters are object, the compiler
 * checks nothing: a wrong runtime type throws InvalidCastException at the cast, and for most
 * helpers a null argument reaches the member access and throws NullReferenceException. NoInlining
 * keeps every forwarding step as its own call. The helpers share no state; any required order
 * comes from the forwarded objects, such as an enumerator needing MoveNext before Current.
 */
using Ixvivia.Controls.TextEditor.Common;
using Ixvivia.Controls.TextEditor.Syntax;
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ixvivia.Controls.TextEditor.Editor
{
	public partial class Gutter : IGutter
	{
		/// <summary>
		/// Uses the two-coordinate overload available through the IDisplayStrings interface;
		/// ConvertDisplayPointWithFlags below instead requires the concrete DisplayStrings class
		/// for its three extra flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Point ConvertDisplayPoint(object displayStrings, int x, int y)
		{
			return ((IDisplayStrings)displayStrings).DisplayPointToPoint(x, y);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStringLength(object text)
		{
			// A non-string argument fails the cast, and a null string passes the cast but throws
			// on Length; an empty string yields 0.
			return ((string)text).Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsOutliningAllowed(object collapsable)
		{
			return ((ICollapsable)collapsable).AllowOutlining;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPageAt(object pages, int x, int y)
		{
			// The page comes back as object; GetPageClientRect accepts that same value and casts
			// it back to IEditPage, so the two helpers pair up.
			return ((IEditPages)pages).GetPageAtPoint(x, y);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Rectangle GetPageClientRect(object page)
		{
			return ((IEditPage)page).ClientRect;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FillPainterRectangle(object painter, int x, int y, int width, int height)
		{
			((IPainter)painter).FillRectangle(x, y, width, height);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsWordWrapEnabled(object wordWrap)
		{
			return ((IWordWrap)wordWrap).WordWrap;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTextSourceLineStyles(object textSource)
		{
			return ((ITextSource)textSource).LineStyles;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ReadLineStyle(object lineStyles, int line)
		{
			// Requires the concrete LineStyles class, so any other implementation returned by
			// GetTextSourceLineStyles or GetSyntaxLineStyles fails this cast.
			return ((LineStyles)lineStyles).GetLineStyle(line);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSyntaxLineStyles(object syntaxEdit)
		{
			return ((ISyntaxEdit)syntaxEdit).LineStyles;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsIndexVisible(object collapsable, int index)
		{
			return ((ICollapsable)collapsable).IsVisible(index);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FetchStyle(object lineStyles, int index)
		{
			// Casts to LineStylesEx rather than LineStyles; the style it returns is what
			// GetStyleImageIndex expects, since that helper casts to ILineStyle.
			return ((LineStylesEx)lineStyles).GetStyle(index);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStyleImageIndex(object lineStyle)
		{
			return ((ILineStyle)lineStyle).ImageIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Point ConvertDisplayPointWithFlags(object displayStrings, int x, int y, bool wrapEnd, bool rangeStart, bool tabEnd)
		{
			// The three flags are forwarded positionally, so swapping wrapEnd, rangeStart and
			// tabEnd at a call site changes the conversion without any compile error.
			return ((DisplayStrings)displayStrings).DisplayPointToPoint(x, y, wrapEnd, rangeStart, tabEnd);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTextSourceBookMarks(object textSource)
		{
			return ((ITextSource)textSource).BookMarks;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int CollectBookMarks(object bookMarks, Point startPoint, Point endPoint, object list)
		{
			// The list is forwarded as IList, but GetListEnumerator and GetListItemAt cast to
			// ArrayList, so a list shared with them must be an ArrayList.
			return ((IBookMarks)bookMarks).GetBookMarks(startPoint, endPoint, (IList)list);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetListEnumerator(object list)
		{
			// Walking the list takes AdvanceEnumerator first and GetEnumeratorCurrent only after
			// it returns true; ArrayList's enumerator throws InvalidOperationException if the list
			// is changed during the walk.
			return ((ArrayList)list).GetEnumerator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumeratorCurrent(object enumerator)
		{
			// Reading Current before the first MoveNext, or after MoveNext has returned false,
			// throws InvalidOperationException on ArrayList's enumerator.
			return ((IEnumerator)enumerator).Current;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetBookMarkPosition(object bookMark)
		{
			return ((IBookMark)bookMark).Pos;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetBookMarkLine(object bookMark)
		{
			return ((IBookMark)bookMark).Line;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsPointVisible(object collapsable, Point position)
		{
			// Overload resolution picks ICollapsable.IsVisible(Point) here, whereas IsIndexVisible
			// above passes an int and reaches the index overload.
			return ((ICollapsable)collapsable).IsVisible(position);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetBookMarkIndex(object bookMark)
		{
			return ((IBookMark)bookMark).Index;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AdvanceEnumerator(object enumerator)
		{
			return ((IEnumerator)enumerator).MoveNext();
		}

		/// <summary>
		/// The argument must implement IDisposable; otherwise the cast throws before anything is
		/// released.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object disposable)
		{
			((IDisposable)disposable).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int CollectOutlineRanges(object collapsable, object list, int index)
		{
			// The ranges land in the passed list, which GetListItemAt then indexes;
			// GetRangeStartPoint, GetRangeEndPoint and IsOutlineRangeVisible read each item.
			return ((ICollapsable)collapsable).GetOutlineRanges((IList)list, index);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Point GetRangeStartPoint(object range)
		{
			return ((IRange)range).StartPoint;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsOutlineRangeVisible(object range)
		{
			return ((IOutlineRange)range).Visible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetListItemAt(object list, int index)
		{
			// The ArrayList indexer throws ArgumentOutOfRangeException for an index below 0 or not
			// below Count.
			return ((ArrayList)list)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Point GetRangeEndPoint(object range)
		{
			return ((IRange)range).EndPoint;
		}

		/// <summary>
		/// Casts to the concrete SyntaxEdit class, not ISyntaxEdit, so another ISyntaxEdit
		/// implementation fails here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RefreshCaret(object syntaxEdit)
		{
			((SyntaxEdit)syntaxEdit).UpdateCaret();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvalidateControl(object control)
		{
			((IControl)control).Invalidate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool RefreshWordWrap(object wordWrap)
		{
			return ((IWordWrap)wordWrap).UpdateWordWrap();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetImageListImages(object imageList)
		{
			return ((ImageList)imageList).Images;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetImageCount(object images)
		{
			// Returns 0 for an ImageList holding no images.
			return ((ImageList.ImageCollection)images).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Point ConvertScreenToDisplay(object syntaxEdit, int x, int y)
		{
			return ((ISyntaxEdit)syntaxEdit).ScreenToDisplay(x, y);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Point ConvertDisplayPointFromPoint(object displayStrings, Point point)
		{
			return ((DisplayStrings)displayStrings).DisplayPointToPoint(point);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsSyntaxEditTransparent(object syntaxEdit)
		{
			return ((ISyntaxEdit)syntaxEdit).Transparent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetGutterWidth(object gutter)
		{
			return ((IGutter)gutter).Width;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGutterBrush(object gutter)
		{
			return ((IGutter)gutter).Brush;
		}

		/// <summary>
		/// IGutter.Brush is returned as object, but only a SolidBrush survives this cast; any other
		/// brush type throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetBrushColor(object brush)
		{
			return ((SolidBrush)brush).Color;
		}

		/// <summary>
		/// Brushes from SystemBrushes are immutable, and setting Color on one throws
		/// ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBrushColor(object brush, Color color)
		{
			((SolidBrush)brush).Color = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGutterPen(object gutter)
		{
			return ((IGutter)gutter).Pen;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetPenColor(object pen)
		{
			return ((Pen)pen).Color;
		}

		/// <summary>
		/// Pens from SystemPens are immutable, and changing their Color throws ArgumentException;
		/// SetPenWidth has the same rule.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPenColor(object pen, Color color)
		{
			((Pen)pen).Color = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetPenWidth(object pen)
		{
			return ((Pen)pen).Width;
		}

		/// <summary>
		/// DrawPainterLine takes its width as int, so a pen width such as 1.5f cannot be handed to
		/// it unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPenWidth(object pen, float width)
		{
			((Pen)pen).Width = width;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsGutterVisible(object gutter)
		{
			return ((IGutter)gutter).Visible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetLineNumbersStart(object gutter)
		{
			return ((IGutter)gutter).LineNumbersStart;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetLineNumbersLeftIndent(object gutter)
		{
			return ((IGutter)gutter).LineNumbersLeftIndent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetLineNumbersRightIndent(object gutter)
		{
			return ((IGutter)gutter).LineNumbersRightIndent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetLineNumbersForeColor(object gutter)
		{
			return ((IGutter)gutter).LineNumbersForeColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetLineNumbersBackColor(object gutter)
		{
			return ((IGutter)gutter).LineNumbersBackColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static StringAlignment GetLineNumbersAlignment(object gutter)
		{
			return ((IGutter)gutter).LineNumbersAlignment;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetUserMarginForeColor(object gutter)
		{
			return ((IGutter)gutter).UserMarginForeColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetUserMarginBackColor(object gutter)
		{
			return ((IGutter)gutter).UserMarginBackColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUserMarginText(object gutter)
		{
			return ((IGutter)gutter).UserMarginText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetUserMarginWidth(object gutter)
		{
			return ((IGutter)gutter).UserMarginWidth;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetOutliningLeftIndent(object gutter)
		{
			return ((IGutter)gutter).OutliningLeftIndent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetOutliningRightIndent(object gutter)
		{
			return ((IGutter)gutter).OutliningRightIndent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static GutterOptions GetGutterOptions(object gutter)
		{
			return ((IGutter)gutter).Options;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetBookMarkImageIndex(object gutter)
		{
			return ((IGutter)gutter).BookMarkImageIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetWrapImageIndex(object gutter)
		{
			return ((IGutter)gutter).WrapImageIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGutterImages(object gutter)
		{
			return ((IGutter)gutter).Images;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetImageStream(object imageList)
		{
			return ((ImageList)imageList).ImageStream;
		}

		/// <summary>
		/// A null handler passes the cast and then throws NullReferenceException on Invoke; args
		/// must be EventArgs or a subclass.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RaiseEventHandler(object handler, object sender, object args)
		{
			((EventHandler)handler).Invoke(sender, (EventArgs)args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RaiseDrawUserMargin(object handler, object sender, object args)
		{
			((DrawUserMarginEvent)handler).Invoke(sender, (DrawUserMarginEventArgs)args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DashStyle GetPenDashStyle(object pen)
		{
			return ((Pen)pen).DashStyle;
		}

		/// <summary>
		/// Colour, width and dash style are passed explicitly, while DrawPainterDotLine takes only
		/// a colour.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DrawPainterLine(object painter, int x1, int y1, int x2, int y2, Color color, int width, DashStyle penStyle)
		{
			((IPainter)painter).DrawLine(x1, y1, x2, y2, color, width, penStyle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DrawPainterDotLine(object painter, int x1, int y1, int x2, int y2, Color color)
		{
			((IPainter)painter).DrawDotLine(x1, y1, x2, y2, color);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AreColorsDifferent(Color first, Color second)
		{
			// System.Drawing.Color equality also compares known-colour and name state, so
			// Color.Red and Color.FromArgb(255, 0, 0) count as different here.
			return first != second;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AreStringsDifferent(object first, object second)
		{
			// String inequality compares by ordinal value: two nulls are equal, while null and an
			// empty string differ.
			return (string)first != (string)second;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Rectangle GetSyntaxEditClientRect(object syntaxEdit, bool excludeNonClient)
		{
			return ((SyntaxEdit)syntaxEdit).GetClientRect(excludeNonClient);
		}

		/// <summary>
		/// Requires the concrete Gutter class, not just IGutter, for the second argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FixupGutterReferences(object info, object gutter)
		{
			((XmlGutterInfo)info).FixupReferences((Gutter)gutter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CombineDelegates(object first, object second)
		{
			// Delegate.Combine returns the other operand when one is null, appends second's
			// invocation list after first's, and throws ArgumentException if the two delegate
			// types differ.
			return Delegate.Combine((Delegate)first, (Delegate)second);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object RemoveDelegate(object source, object value)
		{
			// Delegate.Remove drops the last occurrence of value's invocation list; Remove(h, h)
			// returns null, and a value not present returns source unchanged.
			return Delegate.Remove((Delegate)source, (Delegate)value);
		}
	}
}
