/*
 * Thin static adapters: each takes loosely typed object arguments, casts them to the editor or
 * WinForms type it expects (selection, pages, painter, margin, scrolling, cursor, event args) and
 * forwards to a single member, returning that member's result unchanged. No helper checks its
 * input, so an argument of the wrong type throws InvalidCastException, and for most helpers a null
 * argument reaches the member call and throws NullReferenceException. The static InvokeOn helpers
 * cannot use base, so each casts to SyntaxEdit and calls a private instance method that runs the
 * Control implementation. The helpers keep no state and enforce no call order, such as beginning
 * painting before ending it.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Ixvivia.Controls.TextEditor.Common;
using Ixvivia.Controls.TextEditor.Editor;
using Ixvivia.Controls.TextEditor.Editor.Dialogs;
using Ixvivia.Controls.TextEditor.Syntax;

namespace Ixvivia.Controls.TextEditor
{
	#region SyntaxEdit

	public partial class SyntaxEdit : Control, ISyntaxEdit
	{
		#region Helpers...

		/// <summary>
		/// Returns whatever int ISelection.EndUpdate reports; the helper adds nothing to it, so its
		/// meaning is that of EndUpdate.
		/// </summary>
		internal static int EndSelectionUpdate2(object selection)
		{
			return ((ISelection)selection).EndUpdate();
		}

		/// <summary>
		/// Passes the selection kind and rectangle straight to ISelection.SetSelection without
		/// normalising the rectangle, so any ordering of its corners is left to SetSelection.
		/// </summary>
		internal static void ApplySelection(object selection, SelectionType selectionType, Rectangle selectionRect)
		{
			((ISelection)selection).SetSelection(selectionType, selectionRect);
		}

		internal static bool IsSelectionEmpty(object selection)
		{
			return ((ISelection)selection).IsEmpty;
		}

		/// <summary>
		/// The two conversions through ISelection (text to selection point, and
		/// ConvertSelectionToTextPoint for the reverse) return a new Point each; the input Point is
		/// a struct passed by value and cannot be changed by the call.
		/// </summary>
		internal static Point ConvertTextToSelectionPoint(object selection, Point position)
		{
			return ((ISelection)selection).TextToSelectionPoint(position);
		}

		/// <summary>
		/// The text argument is cast to string, so a non-string value throws InvalidCastException
		/// while a null text passes through and is assigned as null.
		/// </summary>
		internal static void SetListText(object list, object text)
		{
			((IStringList)list).Text = (string)text;
		}

		internal static Point ConvertSelectionToTextPoint(object selection, Point position)
		{
			return ((ISelection)selection).SelectionToTextPoint(position);
		}

		internal static RegexOptions GetRegexOptions(object regex)
		{
			return ((Regex)regex).Options;
		}

		/// <summary>
		/// Unlike most selection helpers this one casts to the concrete Selection class rather than
		/// ISelection, so an object that only implements ISelection throws InvalidCastException
		/// here.
		/// </summary>
		internal static void SetSelectionLength(object selection, int value)
		{
			((Selection)selection).SelectionLength = value;
		}

		internal static bool IsSearchDialogVisible(object dialog)
		{
			return ((ISearchDialog)dialog).Visible;
		}

		/// <summary>
		/// Also requires the concrete Selection type, because the pixel rectangle comes from
		/// GetSelectionRectInPixels rather than the interface.
		/// </summary>
		internal static Rectangle GetSelectionPixelRect(object selection)
		{
			return ((Selection)selection).GetSelectionRectInPixels();
		}

		internal static void EnsureSearchDialogVisible(object dialog, Rectangle rect)
		{
			((ISearchDialog)dialog).EnsureVisible(rect);
		}

		internal static bool QueryCanFindNext(object edit)
		{
			return ((SyntaxEdit)edit).CanFindNext();
		}

		internal static bool QueryCanFindPrevious(object edit)
		{
			return ((SyntaxEdit)edit).CanFindPrevious();
		}

		internal static bool QueryCanFindNextSelected(object edit)
		{
			return ((SyntaxEdit)edit).CanFindNextSelected();
		}

		/// <summary>
		/// Returns SelectedText typed as object, so callers must cast it back before using it as a
		/// string.
		/// </summary>
		internal static object GetSelectedTextValue(object selection)
		{
			return ((Selection)selection).SelectedText;
		}

		internal static bool QueryCanFindPreviousSelected(object edit)
		{
			return ((SyntaxEdit)edit).CanFindPreviousSelected();
		}

		/// <summary>
		/// Forwards the window handle, message id and both parameters unchanged to
		/// OSUtils.SendMessage and returns its result as given.
		/// </summary>
		internal static IntPtr SendOsMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam)
		{
			return OSUtils.SendMessage(hwnd, msg, wparam, lparam);
		}

		internal static object GetWordAtPoint(object wordBreak, Point position)
		{
			return ((IWordBreak)wordBreak).GetTextAt(position);
		}

		/// <summary>
		/// Casting both sides to Cursor makes the comparison use Cursor's equality rather than
		/// object reference equality on the parameters; null arguments cast without error, so two
		/// nulls compare equal.
		/// </summary>
		internal static bool AreCursorsEqual(object first, object second)
		{
			return (Cursor)first == (Cursor)second;
		}

		internal static bool NeedsHighlight(object lineSeparator)
		{
			return ((LineSeparator)lineSeparator).NeedHighlight();
		}

		internal static Point ConvertPointToDisplay(object displayStrings, int x, int y)
		{
			return ((DisplayStrings)displayStrings).PointToDisplayPoint(x, y);
		}

		internal static object FindPageAt(object pages, Point position)
		{
			return ((IEditPages)pages).GetPageAt(position);
		}

		internal static void UpdatePage(object page)
		{
			((IEditPage)page).Update();
		}

		internal static object FindPageAtPoint(object pages, Point position)
		{
			return ((IEditPages)pages).GetPageAtPoint(position);
		}

		internal static Rectangle GetPageBounds(object page)
		{
			return ((IEditPage)page).BoundsRect;
		}

		/// <summary>
		/// Uses Math.Abs, so AbsoluteValue(-7) returns 7 and AbsoluteValue(7) returns 7, but
		/// int.MinValue has no positive counterpart and Math.Abs throws OverflowException for it.
		/// </summary>
		internal static int AbsoluteValue(int value)
		{
			return Math.Abs(value);
		}

		/// <summary>
		/// Passes the scroll offsets and rectangle to OSUtils.ScrollWindow unchanged; any
		/// repainting of uncovered pixels depends on that call and on later invalidation.
		/// </summary>
		internal static void ScrollOsWindow(IntPtr handle, int x, int y, Rectangle rect)
		{
			OSUtils.ScrollWindow(handle, x, y, rect);
		}

		/// <summary>
		/// Control.Invalidate only marks the rectangle as needing repaint; painting happens later
		/// when the control processes its paint message, and invalidateChildren also marks child
		/// controls.
		/// </summary>
		internal static void InvalidateRegion(object control, Rectangle rect, bool invalidateChildren)
		{
			((Control)control).Invalidate(rect, invalidateChildren);
		}

		/// <summary>
		/// Forwards the index to ITextSource.ParseToString; whether parsing is needed first can be
		/// queried with NeedsParse.
		/// </summary>
		internal static void ParseToIndex(object source, int index)
		{
			((ITextSource)source).ParseToString(index);
		}

		/// <summary>
		/// Cursors.Arrow, Cursors.SizeWE and Cursors.Hand are shared static Cursor instances, so
		/// the cursor helpers hand out the same object each call and callers should not dispose
		/// them.
		/// </summary>
		internal static object GetArrowCursor()
		{
			return Cursors.Arrow;
		}

		internal static bool IsDragAllowed(object margin)
		{
			return ((Margin)margin).AllowDrag;
		}

		/// <summary>
		/// Control.ModifierKeys reads the current Shift, Control and Alt state at the moment of the
		/// call, not the state when a given input event was raised.
		/// </summary>
		internal static Keys GetModifierKeys()
		{
			return Control.ModifierKeys;
		}

		internal static object GetSizeWECursor()
		{
			return Cursors.SizeWE;
		}

		internal static object GetHandCursor()
		{
			return Cursors.Hand;
		}

		internal static bool GetDisplayWhiteSpace(object pages)
		{
			return ((EditPages)pages).DisplayWhiteSpace;
		}

		/// <summary>
		/// Inverse of AreCursorsEqual, with the same Cursor-typed comparison and the same handling
		/// of nulls.
		/// </summary>
		internal static bool AreCursorsDifferent(object first, object second)
		{
			return (Cursor)first != (Cursor)second;
		}

		/// <summary>
		/// The handle obtained here is the kind of value SetOsCursor takes, which forwards it to
		/// OSUtils.SetCursor and returns that call's result.
		/// </summary>
		internal static IntPtr GetCursorHandle(object cursor)
		{
			return ((Cursor)cursor).Handle;
		}

		internal static IntPtr SetOsCursor(IntPtr handle)
		{
			return OSUtils.SetCursor(handle);
		}

		internal static bool HasVerticalScrollBar(object scrolling)
		{
			return ((Scrolling)scrolling).HasVScrollBar;
		}

		internal static bool HasHorizontalScrollBar(object scrolling)
		{
			return ((Scrolling)scrolling).HasHScrollBar;
		}

		/// <summary>
		/// ClientRectangle excludes the control's border and non-client area, whereas
		/// GetControlBounds returns Bounds in the parent's coordinates.
		/// </summary>
		internal static Rectangle GetClientBounds(object control)
		{
			return ((Control)control).ClientRectangle;
		}

		internal static object GetVerticalScrollBar(object scrolling)
		{
			return ((Scrolling)scrolling).VScrollBar;
		}

		internal static object GetHorizontalScrollBar(object scrolling)
		{
			return ((Scrolling)scrolling).HScrollBar;
		}

		internal static Color GetPainterBackColor(object painter)
		{
			return ((IPainter)painter).BackColor;
		}

		/// <summary>
		/// SystemColors.Control follows the current system colour scheme, so the value can differ
		/// between calls if the user changes it.
		/// </summary>
		internal static Color GetControlSystemColor()
		{
			return SystemColors.Control;
		}

		internal static void SetPainterBackColor(object painter, Color value)
		{
			((IPainter)painter).BackColor = value;
		}

		internal static void FillPainterRect(object painter, Rectangle rect)
		{
			((IPainter)painter).FillRectangle(rect);
		}

		/// <summary>
		/// Removes the given area from the painter's clip; IntersectPainterClipRect narrows the
		/// clip to an area instead, and both take x, y, width and height rather than a Rectangle.
		/// </summary>
		internal static void ExcludePainterClipRect(object painter, int x, int y, int width, int height)
		{
			((IPainter)painter).ExcludeClipRect(x, y, width, height);
		}

		internal static object GetHorizontalRuler(object pages)
		{
			return ((EditPages)pages).HorzRuler;
		}

		internal static int GetControlLeft2(object control)
		{
			return ((IControl)control).Left;
		}

		internal static object GetVerticalRuler(object pages)
		{
			return ((EditPages)pages).VertRuler;
		}

		internal static Color GetPainterForeColor(object painter)
		{
			return ((IPainter)painter).ForeColor;
		}

		internal static Color GetRulerBackColor(object pages)
		{
			return ((EditPages)pages).RulerBackColor;
		}

		internal static Color GetRulerIndentBackColor(object pages)
		{
			return ((EditPages)pages).RulerIndentBackColor;
		}

		internal static void DrawPainterRect(object painter, Rectangle rect)
		{
			((IPainter)painter).DrawRectangle(rect);
		}

		internal static void SetPainterForeColor(object painter, Color value)
		{
			((IPainter)painter).ForeColor = value;
		}

		/// <summary>
		/// Passes an offset and two scale factors to IPainter.Transform; EndPainterTransform
		/// forwards to IPainter.EndTransform.
		/// </summary>
		internal static void ApplyPainterTransform(object painter, int x, int y, float scaleX, float scaleY)
		{
			((IPainter)painter).Transform(x, y, scaleX, scaleY);
		}

		internal static int GetMarginPosition(object margin)
		{
			return ((Margin)margin).Position;
		}

		/// <summary>
		/// Rectangle.Intersect returns the overlap, for example (0,0,10,10) with (5,5,10,10) gives
		/// (5,5,5,5); rectangles that do not overlap give Rectangle.Empty.
		/// </summary>
		internal static Rectangle IntersectRects(Rectangle first, Rectangle second)
		{
			return Rectangle.Intersect(first, second);
		}

		internal static bool IsMarginDragging(object margin)
		{
			return ((Margin)margin).IsDragging;
		}

		/// <summary>
		/// Its IntPtr result matches the parameter RestorePainterClip takes, which forwards it to
		/// IPainter.RestoreClip.
		/// </summary>
		internal static IntPtr SavePainterClip(object painter, Rectangle rect)
		{
			return ((IPainter)painter).SaveClip(rect);
		}

		internal static FontStyle GetFontStyle(object font)
		{
			return ((Font)font).Style;
		}

		internal static void SetPainterFontStyle(object painter, FontStyle value)
		{
			((IPainter)painter).FontStyle = value;
		}

		internal static void PaintGutter(object gutter, object painter, Rectangle rect, int startLine)
		{
			((Gutter)gutter).Paint((IPainter)painter, rect, startLine);
		}

		internal static void PaintMargin(object margin, object painter, Rectangle rect)
		{
			((Margin)margin).Paint((IPainter)painter, rect);
		}

		internal static void IntersectPainterClipRect(object painter, int x, int y, int width, int height)
		{
			((IPainter)painter).IntersectClipRect(x, y, width, height);
		}

		internal static Color GetControlForeColor(object control)
		{
			return ((Control)control).ForeColor;
		}

		internal static void SetPainterTextColor(object painter, Color value)
		{
			((IPainter)painter).TextColor = value;
		}

		internal static bool NeedsParse(object source)
		{
			return ((ITextSource)source).NeedParse();
		}

		internal static void RestorePainterClip(object painter, IntPtr rgn)
		{
			((IPainter)painter).RestoreClip(rgn);
		}

		internal static void EndPainterTransform(object painter)
		{
			((IPainter)painter).EndTransform();
		}

		internal static void CancelPagesDragging(object pages)
		{
			((EditPages)pages).CancelDragging();
		}

		internal static void CancelMarginDragging(object margin)
		{
			((Margin)margin).CancelDragging();
		}

		/// <summary>
		/// Both position notifications pass the new x and y together with deltaX and deltaY
		/// unchanged; only the display-strings version also carries an UpdateReason.
		/// </summary>
		internal static void NotifyDisplayPositionChanged(object displayStrings, UpdateReason reason, int x, int y, int deltaX, int deltaY)
		{
			((DisplayStrings)displayStrings).PositionChanged(reason, x, y, deltaX, deltaY);
		}

		internal static void NotifySelectionPositionChanged(object selection, int x, int y, int deltaX, int deltaY)
		{
			((Selection)selection).PositionChanged(x, y, deltaX, deltaY);
		}

		/// <summary>
		/// SystemInformation.DoubleClickTime is the system double-click interval in milliseconds.
		/// </summary>
		internal static int GetDoubleClickTime()
		{
			return SystemInformation.DoubleClickTime;
		}

		/// <summary>
		/// Timer here resolves to System.Windows.Forms.Timer, the only Timer among the imported
		/// namespaces; Stop halts further Tick events.
		/// </summary>
		internal static void StopTimer(object timer)
		{
			((Timer)timer).Stop();
		}

		internal static object GetLexStyles(object scheme)
		{
			return ((LexScheme)scheme).LexStyles;
		}

		internal static FontStyle GetLexStyleFontStyle(object style)
		{
			return ((ILexStyle)style).FontStyle;
		}

		/// <summary>
		/// Paint helpers read the clip rectangle and Graphics from PaintEventArgs; the Graphics is
		/// passed on as object to BeginPainting, which casts it back for IPainter.BeginPaint.
		/// </summary>
		internal static Rectangle GetPaintClipRect(object e)
		{
			return ((PaintEventArgs)e).ClipRectangle;
		}

		internal static object GetPaintGraphics(object e)
		{
			return ((PaintEventArgs)e).Graphics;
		}

		internal static void BeginPainting(object painter, object graphics)
		{
			((IPainter)painter).BeginPaint((Graphics)graphics);
		}

		internal static void PaintPages(object pages, object painter, Rectangle rect)
		{
			((EditPages)pages).Paint((IPainter)painter, rect);
		}

		internal static bool GetDrawLineBookmarks(object gutter)
		{
			return ((IGutter)gutter).DrawLineBookmarks;
		}

		internal static void PaintLineBookmarks(object syntaxPaint, object painter, Rectangle rect)
		{
			((EditSyntaxPaint)syntaxPaint).PaintLineBookMarks((IPainter)painter, rect);
		}

		internal static void EndPainting(object painter)
		{
			((IPainter)painter).EndPaint();
		}

		/// <summary>
		/// Routes through the private instance method below, because a static method cannot use
		/// base to reach the Control implementation.
		/// </summary>
		internal static void InvokeOnPaintBackground(object control, object e)
		{
			((SyntaxEdit)control).BaseOnPaintBackground((PaintEventArgs)e);
		}

		/// <summary>
		/// Invoking the delegate directly throws NullReferenceException if handler is null.
		/// </summary>
		internal static void InvokePaintHandler(object handler, object sender, object e)
		{
			((PaintEventHandler)handler).Invoke(sender, (PaintEventArgs)e);
		}

		internal static void InvokeOnResize(object control, object e)
		{
			((SyntaxEdit)control).BaseOnResize((EventArgs)e);
		}

		internal static void InvokeOnVisibleChanged(object control, object e)
		{
			((SyntaxEdit)control).BaseOnVisibleChanged((EventArgs)e);
		}

		internal static bool GetControlVisible(object control)
		{
			return ((Control)control).Visible;
		}

		internal static void InvokeOnForeColorChanged(object control, object e)
		{
			((SyntaxEdit)control).BaseOnForeColorChanged((EventArgs)e);
		}

		internal static void InvokeOnFontChanged(object control, object e)
		{
			((SyntaxEdit)control).BaseOnFontChanged((EventArgs)e);
		}

		internal static void ClearPainter(object painter)
		{
			((IPainter)painter).Clear();
		}

		internal static void NotifyMaxLineChanged(object displayStrings)
		{
			((DisplayStrings)displayStrings).MaxLineChanged();
		}

		internal static void RefreshSelection(object selection)
		{
			((Selection)selection).UpdateSelection();
		}

		internal static void InvokeOnGotFocus(object control, object e)
		{
			((SyntaxEdit)control).BaseOnGotFocus((EventArgs)e);
		}

		internal static void InvokeOnLostFocus(object control, object e)
		{
			((SyntaxEdit)control).BaseOnLostFocus((EventArgs)e);
		}

		internal static void InvokeOnMouseLeave(object control, object e)
		{
			((SyntaxEdit)control).BaseOnMouseLeave((EventArgs)e);
		}

		internal static CodeCompletionFlags GetCompletionFlags2(object window)
		{
			return ((CodeCompletionWindow)window).CompletionFlags;
		}

		internal static Rectangle GetControlBounds(object control)
		{
			return ((Control)control).Bounds;
		}

		/// <summary>
		/// Control.MousePosition is in screen coordinates, unlike the X and Y of MouseEventArgs,
		/// which are relative to the control.
		/// </summary>
		internal static Point GetMousePosition()
		{
			return Control.MousePosition;
		}

		internal static void InvokeOnMouseDown(object control, object e)
		{
			((SyntaxEdit)control).BaseOnMouseDown((MouseEventArgs)e);
		}

		internal static int GetMouseX(object e)
		{
			return ((MouseEventArgs)e).X;
		}

		internal static int GetMouseY(object e)
		{
			return ((MouseEventArgs)e).Y;
		}

		internal static bool GetCanFocus(object control)
		{
			return ((Control)control).CanFocus;
		}

		/// <summary>
		/// Control.Focus returns false when the control cannot take focus; GetCanFocus reports that
		/// condition beforehand.
		/// </summary>
		internal static bool FocusControl(object control)
		{
			return ((Control)control).Focus();
		}

		#endregion

		#region Base handlers...

		/// <summary>
		/// Calling base here runs Control's own OnPaintBackground and bypasses any override in
		/// SyntaxEdit, so using it from such an override cannot re-enter the override.
		/// </summary>
		private void BaseOnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
		}

		private void BaseOnResize(EventArgs e)
		{
			base.OnResize(e);
		}

		private void BaseOnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
		}

		private void BaseOnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
		}

		private void BaseOnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
		}

		private void BaseOnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
		}

		private void BaseOnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
		}

		private void BaseOnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
		}

		/// <summary>
		/// Control.OnMouseDown raises the MouseDown event to subscribers; going through base skips
		/// any SyntaxEdit override of OnMouseDown.
		/// </summary>
		private void BaseOnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
		}

		#endregion
	}

	#endregion
}
