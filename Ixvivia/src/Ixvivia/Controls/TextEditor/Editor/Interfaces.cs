/*
 * Declares the contracts the editor's parts are written against: the editor surface, navigation
 * and editing, the text source with its lines and bookmarks, painting, paging, outlining,
 * scrolling and code completion. Concrete parts take several of these as Assign sources, as
 * Gutter.Assign reads an IGutter and Scrolling.Assign an IScrolling, so any implementation can
 * seed their settings. Many members are get-only, which makes those interfaces views to read from.
 * The group at the end declares no members, so a value of one of those types is useful only
 * through its concrete class.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixvivia.Controls.TextEditor.Common;
using Ixvivia.Controls.TextEditor.Syntax;

namespace Ixvivia.Controls.TextEditor.Editor
{
    /// <summary>
    /// Gives the parts their editor's sub-objects, its client rectangle and two conversions between
    /// display and screen coordinates.
    /// </summary>
    public interface ISyntaxEdit
    {
        Scrolling Scrolling { get; }
        Selection Selection { get; }
        KeyList KeyList { get; }
        Margin EditMargin { get; }
        EditPages Pages { get; }
        Braces Braces { get; }
        LineStyles LineStyles { get; }
        Rectangle ClientRect { get; }
        bool Transparent { get; }
        Point DisplayToScreen(int x, int y);
        Point ScreenToDisplay(int x, int y);
    }

    public interface ISyntaxPaint
    {
        ILexer Lexer { get; set; }
    }

    public interface INavigate
    {
        Point Position { get; set; }
        NavigateOptions NavigateOptions { get; set; }
        /// <summary>
        /// StorePosition returns an int that RestorePosition takes to give a Point back, so a
        /// caller keeps that index to return to the stored place.
        /// </summary>
        int StorePosition(Point position);
        Point RestorePosition(int index);
        void MoveTo(Point position);
        void MoveTo(int x, int y);
        void MoveToChar(int x);
    }

    public interface INavigateEx
    {
        void MoveLineBegin();
        void MoveLineEnd();
        void MoveLineDown();
    }

    public interface IEdit
    {
        bool ReadOnly { get; set; }
        bool OverWrite { get; set; }
        bool Modified { get; set; }
        bool SingleLineMode { get; set; }
        IndentOptions IndentOptions { get; set; }
    }

    public interface IEditEx
    {
        /// <summary>
        /// Each edit reports its outcome as a bool; DeleteBlock takes a Rectangle, so a block
        /// delete is given as a rectangle of text, not as a start and length.
        /// </summary>
        bool BreakLine();
        bool UnBreakLine();
        bool NewLine();
        bool NewLineAbove();
        bool NewLineBelow();
        bool Insert(string text);
        bool DeleteLeft(int len);
        bool DeleteRight(int len);
        bool DeleteBlock(Rectangle rect);
    }

    public interface IWordWrap
    {
        bool WordWrap { get; }
        bool WrapAtMargin { get; }
        bool UpdateWordWrap();
    }

    /// <summary>
    /// IExportEx and IFmtExportEx declare the same LineTerminator member, so one public property
    /// can satisfy both in a class that implements the two.
    /// </summary>
    public interface IExportEx
    {
        string LineTerminator { get; }
    }

    public interface IFmtExportEx
    {
        string LineTerminator { get; }
    }

    public interface ISelection
    {
        Color BackColor { get; }
        Color ForeColor { get; }
        Color InActiveBackColor { get; }
        Color InActiveForeColor { get; }
        Color BorderColor { get; }
        SelectionOptions Options { get; }
        SelectionType SelectionType { get; }
        Rectangle SelectionRect { get; }
        bool IsEmpty { get; }
        /// <summary>
        /// BeginUpdate and EndUpdate both return int, like the nesting count of EditPages' pair of
        /// the same names; such calls must be paired to keep a count balanced.
        /// </summary>
        int BeginUpdate();
        int EndUpdate();
        /// <summary>
        /// A selection can be set from a start and end point or from one rectangle, with
        /// SelectionType choosing None, Stream or Block.
        /// </summary>
        void SetSelection(SelectionType selectionType, Point selStart, Point selEnd);
        void SetSelection(SelectionType selectionType, Rectangle selRect);
        Point TextToSelectionPoint(Point position);
        Point SelectionToTextPoint(Point position);
        void Delete();
        void DeleteRight();
        void SmartFormatBlock();
        void SmartIndent();
        bool CanCut();
        bool CanCopy();
        bool CanPaste();
        void Cut();
        void Copy();
        void Paste();
    }

    /// <summary>
    /// Every member is get-only. Gutter.Assign copies all of them except Brush and Pen.
    /// </summary>
    public interface IGutter
    {
        int Width { get; }
        Brush Brush { get; }
        Pen Pen { get; }
        bool Visible { get; }
        GutterOptions Options { get; }
        int LineNumbersStart { get; }
        int LineNumbersLeftIndent { get; }
        int LineNumbersRightIndent { get; }
        Color LineNumbersForeColor { get; }
        Color LineNumbersBackColor { get; }
        StringAlignment LineNumbersAlignment { get; }
        Color UserMarginForeColor { get; }
        Color UserMarginBackColor { get; }
        string UserMarginText { get; }
        int UserMarginWidth { get; }
        int OutliningLeftIndent { get; }
        int OutliningRightIndent { get; }
        int BookMarkImageIndex { get; }
        int WrapImageIndex { get; }
        ImageList Images { get; }
        bool DrawLineBookmarks { get; }
    }

    /// <summary>
    /// Edits holds a list and ActiveEdit a single ISyntaxEdit, so one source can stand behind
    /// several editors. Lines holds the text, and the two position methods convert between a Point
    /// in the text and an int offset.
    /// </summary>
    public interface ITextSource
    {
        ISyntaxStrings Lines { get; set; }
        ISyntaxEdit ActiveEdit { get; set; }
        IList Edits { get; }
        IBookMarks BookMarks { get; }
        ILexer Lexer { get; }
        LineStyles LineStyles { get; }
        void ParseToString(int index);
        bool NeedParse();
        int TextPointToAbsolutePosition(Point position);
        Point AbsolutePositionToTextPoint(int position);
    }

    /// <summary>
    /// Lines are read by index and appended with Add, which returns an int; Changed takes a first
    /// and a last index.
    /// </summary>
    public interface ISyntaxStrings
    {
        string this[int index] { get; }
        int GetLength(int index);
        char GetCharAt(Point position);
        IStrItem GetItem(int index);
        void Clear();
        int Add(string value);
        void Changed(int first, int last);
    }

    public interface IStrItem
    {
        string String { get; }
        short[] ColorData { get; }
    }

    public interface ISourceNotify
    {
        int BeginUpdate(UpdateReason reason);
        NotifyState State { get; set; }
    }

    public interface IUndo
    {
        bool CanUndo();
        bool CanRedo();
        void Undo();
        void Redo();
    }

    /// <summary>
    /// IsDelimiter has three forms: a single char, a position inside a given string, or an x, y
    /// place.
    /// </summary>
    public interface IWordBreak
    {
        bool IsDelimiter(char ch);
        bool IsDelimiter(string text, int pos);
        bool IsDelimiter(int x, int y);
        string GetTextAt(int x, int y);
        string GetTextAt(Point position);
    }

    public interface ITabulation
    {
        bool UseSpaces { get; }
    }

    public interface ITabulationEx
    {
        int TabPosToPos(string text, int pos);
        string GetTabString(string text);
        int GetTabStop(int pos);
        int GetPrevTabStop(int pos);
    }

    /// <summary>
    /// Provider is set-only, so code holding only this interface can hand the window a provider but
    /// cannot read it back; CodeCompletionWindow adds a getter on its own class.
    /// </summary>
    public interface ICodeCompletionWindow
    {
        bool Visible { get; }
        /// <summary>
        /// CodeCompletionWindow implements this by posting its Close through BeginInvoke when it
        /// has a handle.
        /// </summary>
        void CloseDelayed(bool accept);
        Point StartPos { get; set; }
        Point EndPos { get; set; }
        ICodeCompletionProvider Provider { set; }
        CodeCompletionFlags CompletionFlags { get; set; }
        void PopupAt(Point position);
    }

    public interface IScrolling
    {
        int WindowOriginX { get; set; }
        int WindowOriginY { get; set; }
        ScrollingOptions Options { get; }
    }

    public interface IEditPage
    {
        Rectangle ClientRect { get; }
        Rectangle BoundsRect { get; }
        int StartLine { get; }
        int EndLine { get; }
        void Assign(IEditPage source);
        /// <summary>
        /// Lets a page work out ClientRect again from its bounds; EditPage does this by setting
        /// ClientRect to BoundsRect.
        /// </summary>
        void Update();
    }

    public interface IEditPages
    {
        int Count { get; }
        PageType PageType { get; }
        IEditPage this[int index] { get; }
        IList Items { get; }
        /// <summary>
        /// Page lookup by point has three entry points; EditPages' own methods of these names test
        /// BoundsRect.Contains and give -1 from the index form when no page holds the point.
        /// </summary>
        IEditPage GetPageAt(Point position);
        IEditPage GetPageAtPoint(Point position);
        IEditPage GetPageAtPoint(int x, int y);
        int GetPageIndexAtPoint(int x, int y);
    }

    public interface ICollapsable
    {
        OutlineOptions OutlineOptions { get; }
        bool AllowOutlining { get; }
        void EnsureExpanded(Point position);
        bool IsVisible(int index);
        bool IsVisible(Point position);
        /// <summary>
        /// GetOutlineRanges fills a list supplied by the caller and returns an int, and IsVisible
        /// accepts either an int index or a Point.
        /// </summary>
        int GetOutlineRanges(IList ranges, int index);
        void CollapseToDefinitions();
    }

    public interface IBookMarks
    {
        void SetBookMark(Point position, int bookMark);
        IBookMarkEx FindBookMark(int bookMark);
        /// <summary>
        /// GetBookMarks fills a list supplied by the caller from a start point to an end point and
        /// returns an int.
        /// </summary>
        int GetBookMarks(Point startPoint, Point endPoint, IList list);
    }

    public interface IBookMarkEx
    {
        string Url { get; }
        string Description { get; }
    }

    public interface IBookMark
    {
        int Pos { get; }
        int Line { get; }
        int Index { get; }
    }

    /// <summary>
    /// The drawing surface used by Gutter.Paint, Margin.Paint and EditPages.Paint. Gutter.Paint
    /// sets BackColor right before FillRectangle. SaveClip returns an IntPtr that RestoreClip takes
    /// back.
    /// </summary>
    public interface IPainter
    {
        Color BackColor { get; set; }
        Color ForeColor { get; set; }
        Color TextColor { set; }
        FontStyle FontStyle { set; }
        int FontWidth { get; }
        int FontHeight { get; }
        void BeginPaint(Graphics graphics);
        void EndPaint();
        void Clear();
        void FillRectangle(Rectangle rect);
        void FillRectangle(int x, int y, int width, int height);
        void DrawRectangle(Rectangle rect);
        /// <summary>
        /// DrawLine takes its colour, width and dash style on each call rather than from ForeColor,
        /// as Margin.Paint passes Color.Silver, 1 and Solid.
        /// </summary>
        void DrawLine(int x1, int y1, int x2, int y2, Color color, int width, DashStyle penStyle);
        void DrawDotLine(int x1, int y1, int x2, int y2, Color color);
        void ExcludeClipRect(int x, int y, int width, int height);
        void IntersectClipRect(int x, int y, int width, int height);
        IntPtr SaveClip(Rectangle rect);
        void RestoreClip(IntPtr rgn);
        void Transform(int x, int y, float scaleX, float scaleY);
        void EndTransform();
    }

    public interface IDisplayStrings
    {
        Point DisplayPointToPoint(int x, int y);
        Point PointToDisplayPoint(int x, int y);
    }

    public interface IBraceMatching
    {
        BracesOptions BracesOptions { get; }
    }

    public interface IBraceMatchingEx
    {
        bool UseRoundRect { get; }
    }

    public interface IMargin
    {
        int Position { get; }
    }

    public interface ILineStyle
    {
        int ImageIndex { get; }
    }

    public interface ISyntaxNode
    {
        IRange Range { get; }
    }

    public interface ISearch { }
    public interface ITextSearch { }
    public interface ICaret { }
    public interface IFmtExport { }
    public interface IFmtImport { }
    public interface ICodeCompletion { }
    public interface IRecordPlayBack { }
    public interface IEditColors { }
    public interface ISplitView { }
    public interface IAutoCorrect { }
    public interface ILineStylesEx { }
    public interface IPrinting { }
    public interface IWhiteSpace { }
    public interface ILineSeparator { }
    public interface IHyperTextEx { }
    public interface IOutlining { }
    public interface ISpellingEx { }
}
