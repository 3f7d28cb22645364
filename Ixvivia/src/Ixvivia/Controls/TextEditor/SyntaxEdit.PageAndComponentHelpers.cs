/*
 * Gives the rest of SyntaxEdit static helpers that take their arguments as plain objects, cast
 * them to concrete editor types, interfaces, WinForms types or BCL types, and forward one member
 * call, property read or write, or event subscription, returning any result unchanged. No helper
 * keeps state or uses the SyntaxEdit instance it is declared in, so the order in which the helpers
 * run is set by their callers. Object arguments are cast before use, apart from list items and
 * format values, so an object of the wrong type raises InvalidCastException, and a null object
 * whose member is called raises NullReferenceException.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;
using Ixvivia.Controls.TextEditor.Common;
using Ixvivia.Controls.TextEditor.Editor;
using Ixvivia.Controls.TextEditor.Editor.Dialogs;
using Ixvivia.Controls.TextEditor.Syntax;

namespace Ixvivia.Controls.TextEditor
{
    public partial class SyntaxEdit :
            Control,
            ISyntaxEdit, ISyntaxPaint, ISearch, ITextSearch, INotifier, ICaret, INavigateEx, INavigate,
            IEdit, IWordWrap, IFmtExportEx, IFmtExport, IExport, IFmtImport, IImport, ICodeCompletion,
            IRecordPlayBack, IEditColors, ISplitView, IAutoCorrect, IControl
    {
        #region EDITORPAGES MANAGING

        /// <summary>
        /// Casts to the IEditPage interface, so any implementer is accepted. The white-space
        /// helpers below cast to the concrete EditPage class instead and reject other implementers.
        /// </summary>
        internal static Rectangle ReadEditPageClientRect(object page)
        {
            return ((IEditPage)page).ClientRect;
        }

        /// <summary>
        /// Region.Union changes the region it is called on in place; nothing is returned, so the
        /// caller sees the change through its own reference.
        /// </summary>
        internal static void UnionRegionWithRect(object region, Rectangle rect)
        {
            ((Region)region).Union(rect);
        }

        /// <summary>
        /// The width comes from a call to GetWidth on every use, not from a cached field, so each
        /// call reflects the gutter's current state.
        /// </summary>
        internal static int ReadGutterWidth(object gutter)
        {
            return ((Gutter)gutter).GetWidth();
        }

        /// <summary>
        /// Reads WindowOriginX; SetScrollingOriginX further down writes the same property.
        /// </summary>
        internal static int ReadScrollingOriginX(object scrolling)
        {
            return ((Scrolling)scrolling).WindowOriginX;
        }

        /// <summary>
        /// Goes through the IEditPages interface, while QueryEditPagesAtPoint below makes the same
        /// named call through the concrete EditPages class, which throws for any other implementer.
        /// </summary>
        internal static object QueryEditPagesByPoint(object pages, int x, int y)
        {
            return ((IEditPages)pages).GetPageAtPoint(x, y);
        }

        /// <summary>
        /// Requires the concrete EditPage type; a page that only implements IEditPage makes the
        /// cast throw InvalidCastException.
        /// </summary>
        internal static Rectangle ReadEditPageWhiteSpaceTopRect(object page)
        {
            return ((EditPage)page).WhiteSpaceTopRect;
        }

        internal static Rectangle ReadEditPageWhiteSpaceBottomRect(object page)
        {
            return ((EditPage)page).WhiteSpaceBottomRect;
        }

        /// <summary>
        /// The result is passed back as an untyped object, so the caller must cast it again to use
        /// it.
        /// </summary>
        internal static object QuerySyntaxErrorAtPoint(object source, int x, int y)
        {
            return ((TextSource)source).GetSyntaxError(x, y);
        }

        /// <summary>
        /// Calls GetPageAt, a different member from the GetPageAtPoint used by the helpers before
        /// and after it, although all of them take the same x and y.
        /// </summary>
        internal static object QueryEditPagesPageAt(object pages, int x, int y)
        {
            return ((EditPages)pages).GetPageAt(x, y);
        }

        internal static object QueryEditPagesAtPoint(object pages, int x, int y)
        {
            return ((EditPages)pages).GetPageAtPoint(x, y);
        }

        /// <summary>
        /// Reads StartLine through IEditPage; the pair with ReadEditPageEndLine gives the line
        /// range a page covers.
        /// </summary>
        internal static int ReadEditPageStartLine(object page)
        {
            return ((IEditPage)page).StartLine;
        }

        internal static int ReadEditPageEndLine(object page)
        {
            return ((IEditPage)page).EndLine;
        }

        /// <summary>
        /// Casts to the concrete DisplayStrings class and returns its AtLineEnd flag unchanged.
        /// </summary>
        internal static bool ReadDisplayStringsAtLineEnd(object strings)
        {
            return ((DisplayStrings)strings).AtLineEnd;
        }

        /// <summary>
        /// Forwards the position as a Point value; the interface cast accepts any ICollapsable
        /// implementer.
        /// </summary>
        internal static void EnsureCollapsableExpanded(object collapsable, Point position)
        {
            ((ICollapsable)collapsable).EnsureExpanded(position);
        }

        /// <summary>
        /// Writes the same WindowOriginX that ReadScrollingOriginX reads, so reading it back
        /// afterwards returns whatever value the property setter stored.
        /// </summary>
        internal static void SetScrollingOriginX(object scrolling, int value)
        {
            ((Scrolling)scrolling).WindowOriginX = value;
        }

        internal static ScrollingOptions ReadScrollingOptions(object scrolling)
        {
            return ((Scrolling)scrolling).Options;
        }

        internal static PageType ReadEditPagesPageType(object pages)
        {
            return ((IEditPages)pages).PageType;
        }

        /// <summary>
        /// Same member as QueryEditPagesIndexAtPoint further down, but this one casts to EditPages
        /// rather than IEditPages, so it accepts fewer argument types.
        /// </summary>
        internal static int QueryEditPagesPageIndexAtPoint(object pages, int x, int y)
        {
            return ((EditPages)pages).GetPageIndexAtPoint(x, y);
        }

        internal static int ReadEditPagesCount(object pages)
        {
            return ((IEditPages)pages).Count;
        }

        #endregion

        #region COLORS

        /// <summary>
        /// Calls String.Format with two values: a format of "{0} of {1}" with 3 and 7 gives "3 of
        /// 7". A null format throws ArgumentNullException, and a placeholder such as {2} throws
        /// FormatException.
        /// </summary>
        internal static object FormatTextThreeArgs(object format, object param1, object param2)
        {
            return String.Format((string)format, param1, param2);
        }

        #endregion

        #region CONTROL

        /// <summary>
        /// Passes x and y separately and returns the Point that DisplayPointToPoint produces.
        /// </summary>
        internal static Point ConvertDisplayPointToPoint(object strings, int x, int y)
        {
            return ((DisplayStrings)strings).DisplayPointToPoint(x, y);
        }

        /// <summary>
        /// Control.Bounds gives position and size relative to the parent's client area, not to the
        /// screen.
        /// </summary>
        internal static Rectangle ReadControlBounds(object control)
        {
            return ((Control)control).Bounds;
        }

        /// <summary>
        /// Reads Width through the IControl interface, so the argument does not have to derive from
        /// Control.
        /// </summary>
        internal static int ReadControlWidth(object control)
        {
            return ((IControl)control).Width;
        }

        /// <summary>
        /// Cursor.Position is in screen coordinates; a caller needing client coordinates must
        /// convert it, for example with Control.PointToClient.
        /// </summary>
        internal static Point ReadCursorPosition()
        {
            return Cursor.Position;
        }

        /// <summary>
        /// Control.Update repaints the regions already invalidated on that control at once, without
        /// going through the message queue; it does not invalidate anything itself.
        /// </summary>
        internal static void UpdateControl(object control)
        {
            ((Control)control).Update();
        }

        /// <summary>
        /// Passes the accept flag straight to CodeCompletionWindow.Close.
        /// </summary>
        internal static void CloseCodeCompletion(object window, bool accept)
        {
            ((CodeCompletionWindow)window).Close(accept);
        }

        /// <summary>
        /// Note the argument order: pos comes before line, and both go to GetTextAt in that order.
        /// </summary>
        internal static object ReadWordBreakTextAt(object wordBreak, int pos, int line)
        {
            return ((IWordBreak)wordBreak).GetTextAt(pos, line);
        }

        /// <summary>
        /// Casts to the concrete Selection class, while BeginSelectionUpdate near the end casts to
        /// the ISelection interface.
        /// </summary>
        internal static bool TestSelectionContainsPos(object selection, int x, int y)
        {
            return ((Selection)selection).IsPosInSelection(x, y);
        }

        internal static int QueryEditPagesIndexAtPoint(object pages, int x, int y)
        {
            return ((IEditPages)pages).GetPageIndexAtPoint(x, y);
        }

        /// <summary>
        /// Uses the IEditPages indexer; what happens when the index is out of range is up to that
        /// indexer.
        /// </summary>
        internal static object ReadEditPagesItemAt(object pages, int index)
        {
            return ((IEditPages)pages)[index];
        }

        internal static bool ReadMarginVisible(object margin)
        {
            return ((Margin)margin).Visible;
        }

        /// <summary>
        /// Returns the result of Margin.Contains for (x, y) unchanged.
        /// </summary>
        internal static bool TestMarginContains(object margin, int x, int y)
        {
            return ((Margin)margin).Contains(x, y);
        }

        /// <summary>
        /// The five gutter tests below each cast to Gutter and forward x and y to one IsMouseOn
        /// method, each for a different region of the gutter.
        /// </summary>
        internal static bool TestGutterOutlineArea(object gutter, int x, int y)
        {
            return ((Gutter)gutter).IsMouseOnOutlineArea(x, y);
        }

        internal static bool TestGutterOutlineImage(object gutter, int x, int y)
        {
            return ((Gutter)gutter).IsMouseOnOutlineImage(x, y);
        }

        internal static bool TestGutterLineModificatorArea(object gutter, int x, int y)
        {
            return ((Gutter)gutter).IsMouseOnLineModificatorArea(x, y);
        }

        internal static bool TestGutterLineNumberArea(object gutter, int x, int y)
        {
            return ((Gutter)gutter).IsMouseOnLineNumberArea(x, y);
        }

        internal static bool TestGutterArea(object gutter, int x, int y)
        {
            // Tests the gutter as a whole, while the four helpers above test single regions inside
            // it.
            return ((Gutter)gutter).IsMouseOnGutter(x, y);
        }

        #endregion

        #region SyntaxSettings methods

        /// <summary>
        /// The editor argument must be a SyntaxEdit or a subclass, not just any ISyntaxEdit.
        /// </summary>
        internal static void LoadSyntaxSettingsFromEdit(object settings, object edit)
        {
            ((SyntaxSettings)settings).LoadFromEdit((SyntaxEdit)edit);
        }

        /// <summary>
        /// The settings object must implement ISyntaxSettings; null passes the cast and is stored
        /// as is.
        /// </summary>
        internal static void SetDlgSyntaxSettings(object dlg, object settings)
        {
            ((DlgSyntaxSettings)dlg).SyntaxSettings = (ISyntaxSettings)settings;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes and returns the DialogResult it was closed with.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static object ReadDlgSyntaxSettings(object dlg)
        {
            // Returns whatever SyntaxSettings object the dialog holds at the time of the call,
            // which may differ from the one set through SetDlgSyntaxSettings.
            return ((DlgSyntaxSettings)dlg).SyntaxSettings;
        }

        /// <summary>
        /// Copies from any IPersistentSettings source into the concrete PersistentSettings target.
        /// </summary>
        internal static void AssignPersistentSettings(object settings, object source)
        {
            ((PersistentSettings)settings).Assign((IPersistentSettings)source);
        }

        /// <summary>
        /// The reverse of LoadSyntaxSettingsFromEdit: the settings are written onto the editor
        /// rather than read from it.
        /// </summary>
        internal static void ApplySyntaxSettingsToEdit(object settings, object edit)
        {
            ((SyntaxSettings)settings).ApplyToEdit((SyntaxEdit)edit);
        }

        #endregion

        #region Update access

        /// <summary>
        /// Returns the int result of INotify.BeginUpdate unchanged.
        /// </summary>
        internal static int BeginNotifyUpdate(object notify)
        {
            return ((INotify)notify).BeginUpdate();
        }

        #endregion

        #region Search and replace

        /// <summary>
        /// Passes the isModal and isReplace flags to ISearchDialog.Execute, together with the
        /// search target cast to ISearch, and returns the dialog's result.
        /// </summary>
        internal static DialogResult ExecuteSearchDialog(object dialog, object search, bool isModal, bool isReplace)
        {
            return ((ISearchDialog)dialog).Execute((ISearch)search, isModal, isReplace);
        }

        #endregion

        internal static bool ReadEditPagesTransparent(object pages)
        {
            return ((EditPages)pages).Transparent;
        }

        #region NOTIFIER

        /// Remove a Notifier from the notification list
        internal static void RemoveNotifierFrom(object notify, object notifier)
        {
            ((INotify)notify).RemoveNotifier((INotifier)notifier);
        }

        /// <summary>
        /// The editor is cast to the ISyntaxEdit interface, so the active edit can be any
        /// implementer.
        /// </summary>
        internal static void SetTextSourceActiveEdit(object source, object edit)
        {
            ((ITextSource)source).ActiveEdit = (ISyntaxEdit)edit;
        }

        internal static object ReadTextSourceEdits(object source)
        {
            return ((ITextSource)source).Edits;
        }

        /// <summary>
        /// Uses the non-generic IList contract: Remove deletes the first item equal to the
        /// argument, and fixed-size or read-only lists throw NotSupportedException.
        /// </summary>
        internal static void RemoveFromList(object list, object item)
        {
            ((IList)list).Remove(item);
        }

        /// Add a Notifier to the notification list
        internal static void AddNotifierTo(object notify, object notifier)
        {
            ((INotify)notify).AddNotifier((INotifier)notifier);
        }

        /// <summary>
        /// Per the IList contract, Add returns the index at which the item was inserted, or -1 if
        /// it was not added.
        /// </summary>
        internal static int AddToList2(object list, object item)
        {
            return ((IList)list).Add(item);
        }

        #endregion

        #region IO (open, save, new, etc)

        /// <summary>
        /// Replaces the source's Lines with the given ISyntaxStrings object.
        /// </summary>
        internal static void SetTextSourceLines(object source, object lines)
        {
            ((ITextSource)source).Lines = (ISyntaxStrings)lines;
        }

        internal static void ClearSyntaxStrings(object lines)
        {
            ((ISyntaxStrings)lines).Clear();
        }

        /// <summary>
        /// Casts the text to string; any other non-null type throws InvalidCastException. Returns
        /// the int result of ISyntaxStrings.Add.
        /// </summary>
        internal static int AddSyntaxString(object lines, object text)
        {
            return ((ISyntaxStrings)lines).Add((string)text);
        }

        /// <summary>
        /// Forwards the first and last values to ISyntaxStrings.Changed in that order.
        /// </summary>
        internal static void NotifySyntaxStringsChanged(object lines, int first, int last)
        {
            ((ISyntaxStrings)lines).Changed(first, last);
        }

        #endregion

        #region COMPONENTS

        /// <summary>
        /// Each Assign helper in this region casts the target to a concrete class and the source to
        /// an interface, then copies with that class's Assign method. The source may be any
        /// implementer of the interface.
        /// </summary>
        internal static void AssignSelection(object selection, object source)
        {
            ((Selection)selection).Assign((ISelection)source);
        }

        internal static void AssignGutter(object gutter, object source)
        {
            ((Gutter)gutter).Assign((IGutter)source);
        }

        internal static void AssignMargin(object margin, object source)
        {
            ((Margin)margin).Assign((IMargin)source);
        }

        internal static void AssignLineStylesEx(object lineStyles, object source)
        {
            ((LineStylesEx)lineStyles).Assign((ILineStylesEx)source);
        }

        internal static void AssignPrinting(object printing, object source)
        {
            ((Printing)printing).Assign((IPrinting)source);
        }

        /// <summary>
        /// Returns EditPages.BeginUpdate's int result unchanged, just as EndEditPagesUpdate below
        /// returns EndUpdate's.
        /// </summary>
        internal static int BeginEditPagesUpdate(object pages)
        {
            return ((EditPages)pages).BeginUpdate();
        }

        internal static void ClearEditPages(object pages)
        {
            ((EditPages)pages).Clear();
        }

        /// <summary>
        /// Returns the page collection's Items as an untyped object.
        /// </summary>
        internal static object ReadEditPagesItems(object pages)
        {
            return ((IEditPages)pages).Items;
        }

        /// <summary>
        /// Unlike the other Assign helpers, both the target and the source are cast to the
        /// IEditPage interface.
        /// </summary>
        internal static void AssignEditPage(object page, object source)
        {
            ((IEditPage)page).Assign((IEditPage)source);
        }

        internal static int EndEditPagesUpdate(object pages)
        {
            return ((EditPages)pages).EndUpdate();
        }

        internal static void AssignWhiteSpace(object whiteSpace, object source)
        {
            ((WhiteSpace)whiteSpace).Assign((IWhiteSpace)source);
        }

        internal static void AssignLineSeparator(object lineSeparator, object source)
        {
            ((LineSeparator)lineSeparator).Assign((ILineSeparator)source);
        }

        /// <summary>
        /// The source is cast to IBraceMatchingEx, not to an interface named after Braces.
        /// </summary>
        internal static void AssignBraces(object braces, object source)
        {
            ((Braces)braces).Assign((IBraceMatchingEx)source);
        }

        internal static void AssignHyperTextEx(object hyperText, object source)
        {
            ((HyperTextEx)hyperText).Assign((IHyperTextEx)source);
        }

        internal static void AssignOutlining(object outlining, object source)
        {
            ((Outlining)outlining).Assign((IOutlining)source);
        }

        internal static void AssignSpelling(object spelling, object source)
        {
            ((Spelling)spelling).Assign((ISpellingEx)source);
        }

        internal static void AssignScrolling(object scrolling, object source)
        {
            ((Scrolling)scrolling).Assign((IScrolling)source);
        }

        /// <summary>
        /// Control.RecreateHandle is protected, so this static method can call it only because it
        /// is a member of SyntaxEdit and its argument is cast to SyntaxEdit. The call destroys the
        /// window handle and creates it again.
        /// </summary>
        internal static void RecreateControlHandle(object control)
        {
            ((SyntaxEdit)control).RecreateHandle();
        }

        #endregion

        #region Events

        /// <summary>
        /// Every add and remove helper below casts the handler to one exact delegate type. A
        /// delegate of another type throws InvalidCastException even if its signature matches. With
        /// standard event accessors, removal matches by delegate equality, so the same target and
        /// method passed to the add helper must be passed again.
        /// </summary>
        internal static void AddSelectionChangedHandler(object selection, object handler)
        {
            ((Selection)selection).SelectionChanged += (EventHandler)handler;
        }

        internal static void RemoveSelectionChangedHandler(object selection, object handler)
        {
            ((Selection)selection).SelectionChanged -= (EventHandler)handler;
        }

        /// <summary>
        /// Subscribes a DrawHeaderEvent handler to the page collection's DrawHeader event.
        /// </summary>
        internal static void AddDrawHeaderHandler(object pages, object handler)
        {
            ((EditPages)pages).DrawHeader += (DrawHeaderEvent)handler;
        }

        internal static void RemoveDrawHeaderHandler(object pages, object handler)
        {
            ((EditPages)pages).DrawHeader -= (DrawHeaderEvent)handler;
        }

        /// <summary>
        /// The hypertext events take their own delegate types, UrlJumpEvent and HyperTextEvent,
        /// rather than EventHandler.
        /// </summary>
        internal static void AddJumpToUrlHandler(object hyperText, object handler)
        {
            ((HyperTextEx)hyperText).JumpToUrl += (UrlJumpEvent)handler;
        }

        internal static void RemoveJumpToUrlHandler(object hyperText, object handler)
        {
            ((HyperTextEx)hyperText).JumpToUrl -= (UrlJumpEvent)handler;
        }

        internal static void AddCheckHyperTextHandler(object hyperText, object handler)
        {
            ((HyperTextEx)hyperText).CheckHyperText += (HyperTextEvent)handler;
        }

        internal static void RemoveCheckHyperTextHandler(object hyperText, object handler)
        {
            ((HyperTextEx)hyperText).CheckHyperText -= (HyperTextEvent)handler;
        }

        /// <summary>
        /// Click and DoubleClick subscriptions are separate, so one handler needs both add helpers
        /// to receive both events.
        /// </summary>
        internal static void AddGutterClickHandler(object gutter, object handler)
        {
            ((Gutter)gutter).Click += (EventHandler)handler;
        }

        internal static void RemoveGutterClickHandler(object gutter, object handler)
        {
            ((Gutter)gutter).Click -= (EventHandler)handler;
        }

        internal static void AddGutterDoubleClickHandler(object gutter, object handler)
        {
            ((Gutter)gutter).DoubleClick += (EventHandler)handler;
        }

        internal static void RemoveGutterDoubleClickHandler(object gutter, object handler)
        {
            ((Gutter)gutter).DoubleClick -= (EventHandler)handler;
        }

        /// <summary>
        /// DrawUserMargin uses the DrawUserMarginEvent delegate type.
        /// </summary>
        internal static void AddDrawUserMarginHandler(object gutter, object handler)
        {
            ((Gutter)gutter).DrawUserMargin += (DrawUserMarginEvent)handler;
        }

        internal static void RemoveDrawUserMarginHandler(object gutter, object handler)
        {
            ((Gutter)gutter).DrawUserMargin -= (DrawUserMarginEvent)handler;
        }

        /// <summary>
        /// WordSpell uses the WordSpellEvent delegate type.
        /// </summary>
        internal static void AddWordSpellHandler(object spelling, object handler)
        {
            ((Spelling)spelling).WordSpell += (WordSpellEvent)handler;
        }

        internal static void RemoveWordSpellHandler(object spelling, object handler)
        {
            ((Spelling)spelling).WordSpell -= (WordSpellEvent)handler;
        }

        /// <summary>
        /// The three scrolling events in this run all use the plain EventHandler delegate.
        /// </summary>
        internal static void AddVerticalScrollHandler(object scrolling, object handler)
        {
            ((Scrolling)scrolling).VerticalScroll += (EventHandler)handler;
        }

        internal static void RemoveVerticalScrollHandler(object scrolling, object handler)
        {
            ((Scrolling)scrolling).VerticalScroll -= (EventHandler)handler;
        }

        internal static void AddHorizontalScrollHandler(object scrolling, object handler)
        {
            ((Scrolling)scrolling).HorizontalScroll += (EventHandler)handler;
        }

        internal static void RemoveHorizontalScrollHandler(object scrolling, object handler)
        {
            ((Scrolling)scrolling).HorizontalScroll -= (EventHandler)handler;
        }

        internal static void AddScrollButtonClickHandler(object scrolling, object handler)
        {
            ((Scrolling)scrolling).ScrollButtonClick += (EventHandler)handler;
        }

        internal static void RemoveScrollButtonClickHandler(object scrolling, object handler)
        {
            ((Scrolling)scrolling).ScrollButtonClick -= (EventHandler)handler;
        }

        #endregion

        /// <summary>
        /// Match.Result expands substitutions such as $1 using the match's groups: the pattern
        /// (\w+)@(\w+) matched on "ab@cd" with "$2.$1" gives "cd.ab".
        /// </summary>
        internal static object ReadMatchResult(object match, object replacement)
        {
            return ((Match)match).Result((string)replacement);
        }

        internal static object FormatTextPair(object format, object param)
        {
            return String.Format((string)format, param);
        }

        /// <summary>
        /// MessageBox.Show is modal and returns the button the user chose as a DialogResult.
        /// </summary>
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// Casts to ISelection and returns the int from BeginUpdate unchanged.
        /// </summary>
        internal static int BeginSelectionUpdate(object selection)
        {
            return ((ISelection)selection).BeginUpdate();
        }

        internal static object ReadTextSourceBookMarks(object source)
        {
            return ((ITextSource)source).BookMarks;
        }

        /// <summary>
        /// Passes the position as a Point and the bookmark as an int to IBookMarks.SetBookMark.
        /// </summary>
        internal static void SetBookMarkAt(object bookMarks, Point position, int bookMark)
        {
            ((IBookMarks)bookMarks).SetBookMark(position, bookMark);
        }
    }
}
