/*
 * Static forwarding helpers for SyntaxEdit's mouse, keyboard, drag-and-drop, outlining, painting
 * and clipboard code. Most methods take their receiver, and often their arguments, typed as
 * object, cast each to one concrete editor or WinForms type, and make a single property read,
 * assignment or call, returning the result unchanged. Nothing is stored between calls and nothing
 * is validated: a wrongly typed argument throws InvalidCastException at its cast, and a null
 * receiver throws NullReferenceException at the member access. Every method is marked NoInlining,
 * so the JIT keeps each one as its own call instead of folding it into the caller. Any ordering
 * rules come from the wrapped members, such as returning a window device context after use.
 */
using Ixvivia.Controls.TextEditor.Common;
using Ixvivia.Controls.TextEditor.Editor;
using Ixvivia.Controls.TextEditor.Syntax;

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvivia.Controls.TextEditor
{
    public partial class SyntaxEdit
    {
        /// <summary>
        /// Reads the button from a mouse event; the argument must be a MouseEventArgs or a
        /// subclass, otherwise the cast throws before any property is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static System.Windows.Forms.MouseButtons GetMouseButton(
            object args)
        {
            return ((System.Windows.Forms.MouseEventArgs)args).Button;
        }

        /// <summary>
        /// Clicks is the press count WinForms reports for the event, so the second press of a
        /// double click arrives with 2 and a single press with 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static int GetMouseClicks(
            object args)
        {
            return ((System.Windows.Forms.MouseEventArgs)args).Clicks;
        }

        /// <summary>
        /// Casts to the concrete Selection class, not to the ISelection interface that the
        /// clipboard helpers further down use, so another ISelection implementation fails this
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static Ixvivia.Controls.TextEditor.Editor.SelectionState GetSelectionState(
            object selection)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).SelectionState;
        }

        /// <summary>
        /// Hit-tests a point against the selection; Point is a struct passed by value, so nothing
        /// here can change the caller's copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool IsPositionInSelection(
            object selection, System.Drawing.Point position)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).IsPosInSelection(position);
        }

        /// <summary>
        /// Assigns DisplayWhiteSpace on whichever EditPages instance is given; any repaint that
        /// follows is up to that setter, not this helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void SetDisplayWhiteSpace(
            object pages, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.EditPages)pages).DisplayWhiteSpace = value;
        }

        /// <summary>
        /// The outline query, collapse and expand helpers share one shape: cast to Outlining and
        /// pass the int index straight through, with no range check here, so an out-of-range index
        /// reaches Outlining unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool IsOutlineExpanded(
            object outlining, int index)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Outlining)outlining).IsExpanded(index);
        }

        /// <summary>
        /// Changes the Outlining state for the given index; a later IsOutlineCollapsed or
        /// IsOutlineExpanded call on the same index reads whatever Collapse left behind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void CollapseOutline(
            object outlining, int index)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Outlining)outlining).Collapse(index);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool IsOutlineCollapsed(
            object outlining, int index)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Outlining)outlining).IsCollapsed(index);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void ExpandOutline(
            object outlining, int index)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Outlining)outlining).Expand(index);
        }

        /// <summary>
        /// Reads OutlineOptions from the concrete Outlining class; GetCollapsableOutlineOptions
        /// further down reads a property of the same name through ICollapsable, so the two accept
        /// different argument types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static Ixvivia.Controls.TextEditor.Editor.OutlineOptions GetOutlineOptions(
            object outlining)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Outlining)outlining).OutlineOptions;
        }

        /// <summary>
        /// Sets Visible on a single range typed by the IOutlineRange interface, so any
        /// implementation of it is accepted, not one concrete class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void SetOutlineRangeVisible(
            object range, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Syntax.IOutlineRange)range).Visible = value;
        }

        /// <summary>
        /// Writes back a SelectionState; together with GetSelectionState it lets a caller save the
        /// state, change it, and restore it later on the same Selection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void SetSelectionState(
            object selection, Ixvivia.Controls.TextEditor.Editor.SelectionState value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).SelectionState = value;
        }

        /// <summary>
        /// Toggles the margin's IsDragging flag; SetMarginPosition and DragMarginTo below act on
        /// the same Margin type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void SetMarginDragging(
            object margin, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Margin)margin).IsDragging = value;
        }

        /// <summary>
        /// Only args is cast, to plain EventArgs, so any EventArgs-derived instance passes; sender
        /// is forwarded without a cast and may be any object, including null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void RaiseSelectEvent(
            object selection, object sender, object args)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).OnSelect(sender, (System.EventArgs)args);
        }

        /// <summary>
        /// Returns the int that Selection.BeginUpdate gives back without inspecting it; nothing
        /// here tracks nesting, so any balance with EndSelectionUpdate rests with the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static int BeginSelectionUpdate2(
            object selection)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).BeginUpdate();
        }

        /// <summary>
        /// Counterpart to BeginSelectionUpdate2; its int result is likewise handed back unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static int EndSelectionUpdate(
            object selection)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).EndUpdate();
        }

        /// <summary>
        /// Takes no position, so which line SelectLine picks depends only on the state already held
        /// by that Selection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void SelectCurrentLine(
            object selection)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).SelectLine();
        }

        /// <summary>
        /// The checkIfEmpty flag goes straight to UpdateSelStart; this helper gives it no meaning
        /// of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void UpdateSelectionStart(
            object selection, bool checkIfEmpty)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).UpdateSelStart(checkIfEmpty);
        }

        /// <summary>
        /// A bare call with no arguments; StartSelection2 and EndSelection2 both act only on the
        /// Selection instance passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void StartSelection2(
            object selection)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).StartSelection();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void EndSelection2(
            object selection)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).EndSelection();
        }

        /// <summary>
        /// Takes x and y as separate ints rather than a Point, unlike the Selection hit-tests
        /// above, and requires the concrete HyperTextEx type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool IsUrlAtPoint2(
            object hyperText, int x, int y)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.HyperTextEx)hyperText).IsUrlAtPoint(x, y);
        }

        /// <summary>
        /// args is cast only to EventArgs, so a MouseEventArgs passed in keeps its runtime type
        /// when it reaches Gutter.OnClick.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void RaiseGutterClick(
            object gutter, object args)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Gutter)gutter).OnClick((System.EventArgs)args);
        }

        /// <summary>
        /// Same pattern as RaiseGutterClick, but calls Gutter.OnDoubleClick.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void RaiseGutterDoubleClick(
            object gutter, object args)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Gutter)gutter).OnDoubleClick((System.EventArgs)args);
        }

        /// <summary>
        /// OnMouseUp is protected on Control; this call compiles only because the helper is a
        /// member of SyntaxEdit and casts to SyntaxEdit, so widening the cast to Control would
        /// break it. The same holds for the other helpers here that call On methods, CreateHandle,
        /// IsInputKey or CreateParams on the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void RaiseMouseUp(
            object control, object args)
        {
            ((Ixvivia.Controls.TextEditor.SyntaxEdit)control).OnMouseUp((System.Windows.Forms.MouseEventArgs)args);
        }

        /// <summary>
        /// Takes the same Point argument as IsPositionInSelection but calls IsValidPos, a different
        /// Selection check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool IsValidSelectionPosition(
            object selection, System.Drawing.Point position)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).IsValidPos(position);
        }

        /// <summary>
        /// url is cast to string, so a null reference passes the cast and reaches UrlJump as null,
        /// while any other non-string object throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void JumpToUrl(
            object hyperText, object url)
        {
            ((Ixvivia.Controls.TextEditor.Editor.HyperTextEx)hyperText).UrlJump((string)url);
        }

        /// <summary>
        /// The bookmark's Url comes back typed as object; a caller needing a string has to cast it
        /// back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static object GetBookMarkUrl(
            object bookMark)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.IBookMarkEx)bookMark).Url;
        }

        /// <summary>
        /// Assigns an int Position on the Margin; no clamping or range check happens here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void SetMarginPosition(
            object margin, int value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Margin)margin).Position = value;
        }

        /// <summary>
        /// Calls the editor's PopupDefaultMenu with pos as given; no coordinate conversion is done
        /// here, and ConvertPointToClient below is the helper for turning screen points into client
        /// points.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void PopupDefaultMenuAt(
            object edit, System.Drawing.Point pos)
        {
            ((Ixvivia.Controls.TextEditor.SyntaxEdit)edit).PopupDefaultMenu(pos);
        }

        /// <summary>
        /// Protected OnMouseMove, reachable for the reason given at RaiseMouseUp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void RaiseMouseMove(
            object control, object args)
        {
            ((Ixvivia.Controls.TextEditor.SyntaxEdit)control).OnMouseMove((System.Windows.Forms.MouseEventArgs)args);
        }

        /// <summary>
        /// Goes through the ICollapsable interface, so any implementation works, unlike
        /// GetOutlineOptions, which needs the concrete Outlining class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static Ixvivia.Controls.TextEditor.Editor.OutlineOptions GetCollapsableOutlineOptions(
            object collapsable)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.ICollapsable)collapsable).OutlineOptions;
        }

        /// <summary>
        /// Both arguments arrive as object and are cast separately, to DisplayStrings and to
        /// IOutlineRange; a mistyped range throws before GetOutlineHint runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static object GetOutlineHint2(
            object displayStrings, object range)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.DisplayStrings)displayStrings).GetOutlineHint((Ixvivia.Controls.TextEditor.
                Syntax.IOutlineRange)range);
        }

        /// <summary>
        /// Passes x and y to Margin.DragTo as two ints; SetMarginDragging flips the IsDragging flag
        /// on the same Margin type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void DragMarginTo(
            object margin, int x, int y)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Margin)margin).DragTo(x, y);
        }

        /// <summary>
        /// ShowHints on Margin, ShowBookmarkHints on Gutter and ShowHints on HyperTextEx are three
        /// separate switches, each read by its own helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool GetMarginShowHints(
            object margin)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Margin)margin).ShowHints;
        }

        /// <summary>
        /// Description is returned typed as object, read through the ISyntaxError interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static object GetSyntaxErrorDescription(
            object syntaxError)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ISyntaxError)syntaxError).Description;
        }

        /// <summary>
        /// The int is handed to FindBookMark as is; the result comes back as object, and what it
        /// holds when nothing matches is up to the IBookMarks implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static object FindBookMark2(
            object bookMarks, int bookMark)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.IBookMarks)bookMarks).FindBookMark(bookMark);
        }

        /// <summary>
        /// Reads the gutter's own bookmark-hint switch, distinct from the margin and hypertext hint
        /// switches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool GetGutterShowBookmarkHints(
            object gutter)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Gutter)gutter).ShowBookmarkHints;
        }

        /// <summary>
        /// Same IBookMarkEx cast as GetBookMarkUrl, reading Description instead of Url.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static object GetBookMarkDescription(
            object bookMark)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.IBookMarkEx)bookMark).Description;
        }

        /// <summary>
        /// Reads whether URLs are highlighted; this is a separate property from ShowHints on the
        /// same HyperTextEx object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool GetHyperTextHighlightUrls(
            object hyperText)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.HyperTextEx)hyperText).HighlightUrls;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool GetHyperTextShowHints(
            object hyperText)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.HyperTextEx)hyperText).ShowHints;
        }

        /// <summary>
        /// Protected OnMouseWheel, reachable for the reason given at RaiseMouseUp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void RaiseMouseWheel(
            object control, object args)
        {
            ((Ixvivia.Controls.TextEditor.SyntaxEdit)control).OnMouseWheel((System.Windows.Forms.MouseEventArgs)args);
        }

        /// <summary>
        /// Delta is signed and comes in steps of 120 per notch on a standard wheel: +120 is one
        /// notch away from the user, -240 is two notches toward the user.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static int GetMouseWheelDelta(
            object args)
        {
            return ((System.Windows.Forms.MouseEventArgs)args).Delta;
        }

        /// <summary>
        /// Static read of the system lines-per-notch setting; with a setting of 3, a Delta of 240
        /// amounts to two notches, or six lines.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static int GetMouseWheelScrollLines()
        {
            return System.Windows.Forms.SystemInformation.MouseWheelScrollLines;
        }

        /// <summary>
        /// Effect tells the drag source which DragDropEffects value the target accepts at this
        /// moment; setting None refuses the drop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void SetDragEventEffect(
            object args, System.Windows.Forms.DragDropEffects effect)
        {
            ((System.Windows.Forms.DragEventArgs)args).Effect = effect;
        }

        /// <summary>
        /// Protected OnDragOver, reachable for the reason given at RaiseMouseUp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void RaiseDragOver(
            object control, object args)
        {
            ((Ixvivia.Controls.TextEditor.SyntaxEdit)control).OnDragOver((System.Windows.Forms.DragEventArgs)args);
        }

        /// <summary>
        /// Reads Effect back; read after RaiseDragOver, it shows any value a DragOver handler set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static System.Windows.Forms.DragDropEffects GetDragEventEffect(
            object args)
        {
            return ((System.Windows.Forms.DragEventArgs)args).Effect;
        }

        /// <summary>
        /// Returns the drag's IDataObject typed as object, the form that HasDataFormat and
        /// GetDataObjectData accept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static object GetDragEventData(
            object args)
        {
            return ((System.Windows.Forms.DragEventArgs)args).Data;
        }

        /// <summary>
        /// format is cast to string, so DataFormats string names fit; the Type-based GetDataPresent
        /// overload is not reachable through this helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool HasDataFormat(
            object dataObject, object format)
        {
            return ((System.Windows.Forms.IDataObject)dataObject).GetDataPresent((string)format);
        }

        /// <summary>
        /// DragEventArgs X and Y are screen coordinates; PointToClient maps them onto the control,
        /// e.g. screen (500, 300) over a client origin at screen (400, 250) gives (100, 50).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static System.Drawing.Point ConvertPointToClient(
            object control, System.Drawing.Point point)
        {
            return ((System.Windows.Forms.Control)control).PointToClient(point);
        }

        /// <summary>
        /// Asks Selection whether the point calls for scrolling during a drag; the point's
        /// coordinate system is whatever NeedDragScroll expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool NeedsDragScroll(
            object selection, System.Drawing.Point pt)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).NeedDragScroll(pt);
        }

        /// <summary>
        /// Calls Selection.DoDragScroll for the point and returns its bool unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool DoDragScrollAt(
            object selection, System.Drawing.Point pt)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).DoDragScroll(pt);
        }

        /// <summary>
        /// Action is Continue, Drop or Cancel; this helper only reads it and does not set it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static System.Windows.Forms.DragAction GetQueryContinueDragAction(
            object args)
        {
            return ((System.Windows.Forms.QueryContinueDragEventArgs)args).Action;
        }

        /// <summary>
        /// EscapePressed reports whether Esc was pressed during the drag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool IsEscapePressed(
            object args)
        {
            return ((System.Windows.Forms.QueryContinueDragEventArgs)args).EscapePressed;
        }

        /// <summary>
        /// Protected OnDragDrop, reachable for the reason given at RaiseMouseUp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void RaiseDragDrop(
            object control, object args)
        {
            ((Ixvivia.Controls.TextEditor.SyntaxEdit)control).OnDragDrop((System.Windows.Forms.DragEventArgs)args);
        }

        /// <summary>
        /// deleteOrigin goes straight to Selection.Move, and Move's bool result is returned
        /// unchanged; the helper interprets neither.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool MoveSelection(
            object selection, System.Drawing.Point position, bool deleteOrigin)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).Move(position, deleteOrigin);
        }

        /// <summary>
        /// Both the data object and the format are cast, the format to string; what GetData hands
        /// back for a format that is not present is up to the IDataObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static object GetDataObjectData(
            object dataObject, object format)
        {
            return ((System.Windows.Forms.IDataObject)dataObject).GetData((string)format);
        }

        /// <summary>
        /// text is cast to string: null passes the cast, any other non-string throws. The value is
        /// assigned through the SelectedText setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void SetSelectedText(
            object selection, object text)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).SelectedText = (string)text;
        }

        /// <summary>
        /// Invokes a NotifyEvent delegate directly rather than through an On method; a null handler
        /// passes the cast and then throws NullReferenceException at Invoke.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void InvokeNotify(
            object handler, object sender, object args)
        {
            ((Ixvivia.Controls.TextEditor.Editor.NotifyEvent)handler).Invoke(sender, (Ixvivia.Controls.TextEditor.Editor.
                NotifyEventArgs)args);
        }

        /// <summary>
        /// CreateHandle is protected on Control and reachable for the reason given at RaiseMouseUp;
        /// it creates the native window for the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void CreateControlHandle(
            object control)
        {
            ((Ixvivia.Controls.TextEditor.SyntaxEdit)control).CreateHandle();
        }

        /// <summary>
        /// Reads Options through the IScrolling interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static Ixvivia.Controls.TextEditor.Editor.ScrollingOptions GetScrollingOptions(
            object scrolling)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.IScrolling)scrolling).Options;
        }

        /// <summary>
        /// Unlike GetScrollingOptions, this needs the concrete Scrolling class, so an object passed
        /// to both must be a Scrolling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void SetScrollingFlatBars(
            object scrolling, bool value)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Scrolling)scrolling).SetFlatBars(value);
        }

        /// <summary>
        /// Color is a struct, so the caller receives a copy of the border color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static System.Drawing.Color GetSelectionBorderColor(
            object selection)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).BorderColor;
        }

        /// <summary>
        /// The explicit int-to-IntPtr conversion sign-extends in a 64-bit process, so -1 stays -1
        /// at pointer width.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static System.IntPtr ToIntPtr(
            int value)
        {
            return (System.IntPtr)value;
        }

        /// <summary>
        /// The result is typed short, so it lies between -32768 and 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static short GetLoWord(
            System.IntPtr value)
        {
            return OSUtils.LoWord(value);
        }

        /// <summary>
        /// code and vert go straight to Scrolling.DoSystemScroll; no value is checked here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void DoSystemScroll2(
            object scrolling, int code, bool vert)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Scrolling)scrolling).DoSystemScroll(code, vert);
        }

        /// <summary>
        /// Static read of XPThemes.CurrentTheme; no editor instance is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static Ixvivia.Controls.TextEditor.Common.XPThemeName GetCurrentXPTheme()
        {
            return Ixvivia.Controls.TextEditor.Common.XPThemes.CurrentTheme;
        }

        /// <summary>
        /// In Win32 every window device context has to be returned with ReleaseDC on the same
        /// window; ReleaseWindowDC below takes both hwnd and hdc for that.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static System.IntPtr GetWindowDeviceContext(
            System.IntPtr hwnd)
        {
            return Ixvivia.Controls.TextEditor.Common.OSUtils.GetWindowDC(hwnd);
        }

        /// <summary>
        /// Graphics.FromHdc does not take ownership of the hdc: disposing the Graphics through
        /// DisposeGraphics leaves the DC open, and the Graphics should be disposed before the DC is
        /// released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static object GetGraphicsFromHdc(
            System.IntPtr hdc)
        {
            return System.Drawing.Graphics.FromHdc(hdc);
        }

        /// <summary>
        /// Width and Height are the control's full size, including any non-client border, the same
        /// area a window DC covers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static int GetControlWidth(
            object control)
        {
            return ((System.Windows.Forms.Control)control).Width;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static int GetControlHeight2(
            object control)
        {
            return ((System.Windows.Forms.Control)control).Height;
        }

        /// <summary>
        /// GDI+ DrawRectangle covers x to x + width inclusive, so framing a 100 by 40 area exactly
        /// takes width 99 and height 39.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void DrawPenRectangle(
            object graphics, object pen, int x, int y, int width, int height)
        {
            ((System.Drawing.Graphics)graphics).DrawRectangle((System.Drawing.Pen)pen, x, y, width, height);
        }

        /// <summary>
        /// Releases the pen's GDI+ resources; the pen must not be used afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void DisposePen(
            object pen)
        {
            ((System.Drawing.Pen)pen).Dispose();
        }

        /// <summary>
        /// Disposes only the Graphics wrapper; the hdc behind it still needs ReleaseWindowDC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void DisposeGraphics(
            object graphics)
        {
            ((System.Drawing.Graphics)graphics).Dispose();
        }

        /// <summary>
        /// Takes edges, not sizes: excluding the inside of a 100 by 40 window while keeping a 2
        /// pixel frame paintable is (hdc, 2, 2, 98, 38). The int result is passed through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static int ExcludeClipRectangle(
            System.IntPtr hdc, int l, int t, int r, int b)
        {
            return Ixvivia.Controls.TextEditor.Common.OSUtils.ExcludeClipRect(hdc, l, t, r, b);
        }

        /// <summary>
        /// Static call into XPThemes; no control is passed, so the border is drawn only from dc and
        /// rect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void PaintEditBorder(
            System.IntPtr dc, System.Drawing.Rectangle rect)
        {
            Ixvivia.Controls.TextEditor.Common.XPThemes.DrawEditBorder(dc, rect);
        }

        /// <summary>
        /// Returns the DC from GetWindowDeviceContext; call it after DisposeGraphics for any
        /// Graphics built on that DC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static int ReleaseWindowDC(
            System.IntPtr hwnd, System.IntPtr hdc)
        {
            return Ixvivia.Controls.TextEditor.Common.OSUtils.ReleaseDC(hwnd, hdc);
        }

        /// <summary>
        /// Invokes a CodeCompletionEvent delegate directly, like InvokeNotify; a null handler
        /// throws at Invoke.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void RaiseCodeCompletion(
            object handler, object sender, object args)
        {
            ((Ixvivia.Controls.TextEditor.Editor.CodeCompletionEvent)handler).Invoke(sender, (Ixvivia.Controls.TextEditor.
                Syntax.CodeCompletionArgs)args);
        }

        /// <summary>
        /// index goes straight to the provider's GetText; no range check is done here, and the text
        /// comes back typed as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static object GetCodeCompletionText(
            object provider, int index)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ICodeCompletionProvider)provider).GetText(index);
        }

        /// <summary>
        /// IsInputKey is protected on Control; reachable for the reason given at RaiseMouseUp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool IsInputKeyAccepted(
            object control, System.Windows.Forms.Keys keyData)
        {
            return ((Ixvivia.Controls.TextEditor.SyntaxEdit)control).IsInputKey(keyData);
        }

        /// <summary>
        /// Calls Selection.InsertString, a different member from the SelectedText setter used by
        /// SetSelectedText; text is cast to string the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void InsertStringAtSelection(
            object selection, object text)
        {
            ((Ixvivia.Controls.TextEditor.Editor.Selection)selection).InsertString((string)text);
        }

        /// <summary>
        /// CheckAutoCorrect runs on the SyntaxEdit instance passed in and takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void CheckAutoCorrectOnEdit(
            object edit)
        {
            ((Ixvivia.Controls.TextEditor.SyntaxEdit)edit).CheckAutoCorrect();
        }

        /// <summary>
        /// Protected OnKeyUp, reachable for the reason given at RaiseMouseUp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void RaiseKeyUp(
            object control, object args)
        {
            ((Ixvivia.Controls.TextEditor.SyntaxEdit)control).OnKeyUp((System.Windows.Forms.KeyEventArgs)args);
        }

        /// <summary>
        /// KeyCode drops modifiers while KeyData keeps them: for Ctrl+C, KeyCode is Keys.C and
        /// KeyData is Keys.C combined with Keys.Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static System.Windows.Forms.Keys GetKeyEventKeyCode(
            object args)
        {
            return ((System.Windows.Forms.KeyEventArgs)args).KeyCode;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static System.Windows.Forms.Keys GetKeyEventKeyData(
            object args)
        {
            return ((System.Windows.Forms.KeyEventArgs)args).KeyData;
        }

        /// <summary>
        /// Setting Handled to true on a KeyEventArgs marks the key as processed so default handling
        /// skips it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void SetKeyEventHandled(
            object args, bool handled)
        {
            ((System.Windows.Forms.KeyEventArgs)args).Handled = handled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void RaiseKeyDown(
            object control, object args)
        {
            ((Ixvivia.Controls.TextEditor.SyntaxEdit)control).OnKeyDown((System.Windows.Forms.KeyEventArgs)args);
        }

        /// <summary>
        /// The KeyPress counterpart of SetKeyEventHandled; it casts to KeyPressEventArgs, so a
        /// KeyEventArgs here throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void SetKeyPressHandled(
            object args, bool handled)
        {
            ((System.Windows.Forms.KeyPressEventArgs)args).Handled = handled;
        }

        /// <summary>
        /// KeyChar is the character produced, after keyboard layout and Shift are applied, unlike
        /// KeyCode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static char GetKeyPressChar(
            object args)
        {
            return ((System.Windows.Forms.KeyPressEventArgs)args).KeyChar;
        }

        /// <summary>
        /// Protected OnKeyPress, reachable for the reason given at RaiseMouseUp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void RaiseKeyPress(
            object control, object args)
        {
            ((Ixvivia.Controls.TextEditor.SyntaxEdit)control).OnKeyPress((System.Windows.Forms.KeyPressEventArgs)args);
        }

        /// <summary>
        /// Position is a Point struct, so the caller gets a copy of the error's position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static System.Drawing.Point GetSyntaxErrorPosition(
            object syntaxError)
        {
            return ((Ixvivia.Controls.TextEditor.Syntax.ISyntaxError)syntaxError).Position;
        }

        /// <summary>
        /// Reads Height through the editor's own IControl interface instead of WinForms Control,
        /// unlike GetControlHeight2, so any IControl implementation is accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static int GetIControlHeight(
            object control)
        {
            return ((Ixvivia.Controls.TextEditor.Common.IControl)control).Height;
        }

        /// <summary>
        /// DoDragDrop blocks until the drag ends and returns the final effect, which is None when
        /// the drag was cancelled or refused.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static System.Windows.Forms.DragDropEffects StartDragDrop(
            object control, object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return ((System.Windows.Forms.Control)control).DoDragDrop(data, allowedEffects);
        }

        /// <summary>
        /// CreateParams is protected on Control and reachable for the reason given at RaiseMouseUp;
        /// the result is typed as object for the style helpers below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static object GetControlCreateParams(
            object control)
        {
            return ((Ixvivia.Controls.TextEditor.SyntaxEdit)control).CreateParams;
        }

        /// <summary>
        /// Style and ExStyle are bit fields: read one, OR in or mask out bits, then write it back
        /// to the same CreateParams object with the setter that follows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static int GetCreateParamsStyle(
            object createParams)
        {
            return ((System.Windows.Forms.CreateParams)createParams).Style;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void SetCreateParamsStyle(
            object createParams, int style)
        {
            ((System.Windows.Forms.CreateParams)createParams).Style = style;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static int GetCreateParamsExStyle(
            object createParams)
        {
            return ((System.Windows.Forms.CreateParams)createParams).ExStyle;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void SetCreateParamsExStyle(
            object createParams, int exStyle)
        {
            ((System.Windows.Forms.CreateParams)createParams).ExStyle = exStyle;
        }

        /// <summary>
        /// HasUndoStep and HasRedoStep read IUndo's CanUndo and CanRedo; nothing here calls them
        /// before UndoLastEdit or RedoLastEdit, so that pairing is left to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool HasUndoStep(
            object undo)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.IUndo)undo).CanUndo();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void UndoLastEdit(
            object undo)
        {
            ((Ixvivia.Controls.TextEditor.Editor.IUndo)undo).Undo();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool HasRedoStep(
            object undo)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.IUndo)undo).CanRedo();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void RedoLastEdit(
            object undo)
        {
            ((Ixvivia.Controls.TextEditor.Editor.IUndo)undo).Redo();
        }

        /// <summary>
        /// The clipboard helpers cast to the ISelection interface rather than the concrete
        /// Selection class used by the selection-state helpers above, so any ISelection
        /// implementation works here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool CanCutSelectedText(
            object selection)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.ISelection)selection).CanCut();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void CutSelectedText(
            object selection)
        {
            ((Ixvivia.Controls.TextEditor.Editor.ISelection)selection).Cut();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool CanCopySelectedText(
            object selection)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.ISelection)selection).CanCopy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void CopySelectedText(
            object selection)
        {
            ((Ixvivia.Controls.TextEditor.Editor.ISelection)selection).Copy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static bool CanPasteText(
            object selection)
        {
            return ((Ixvivia.Controls.TextEditor.Editor.ISelection)selection).CanPaste();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void PasteText(
            object selection)
        {
            ((Ixvivia.Controls.TextEditor.Editor.ISelection)selection).Paste();
        }

        /// <summary>
        /// Calls DeleteRight through ISelection, the same interface as the clipboard helpers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static void DeleteRightSelection(
            object selection)
        {
            ((Ixvivia.Controls.TextEditor.Editor.ISelection)selection).DeleteRight();
        }

        /// <summary>
        /// Reads MenuItems from the older WinForms Menu API and returns the collection typed as
        /// object, ready for AddMenuItem2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static object GetMenuItems(
            object menu)
        {
            return ((System.Windows.Forms.Menu)menu).MenuItems;
        }

        /// <summary>
        /// Add returns the zero-based index where the item was stored, so the first item added to
        /// an empty menu gets 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.
            NoInlining)]
        internal static int AddMenuItem2(
            object menuItems, object item)
        {
            return ((System.Windows.Forms.Menu.MenuItemCollection)menuItems).Add((System.Windows.Forms.MenuItem)item);
        }
    }
}
