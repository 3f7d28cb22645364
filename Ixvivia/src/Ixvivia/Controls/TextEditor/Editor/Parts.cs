/*
 * Gathers the editor's smaller parts: brace sets, scrolling, the right margin, outlining, line
 * styles, links, line separators, edit pages, XML settings holders, default colours and the
 * completion popup. Most parts hold settings and copy them through Assign, several only when the
 * source is of their own concrete class. Some also act on input: Scrolling moves its origins and
 * raises events, Margin follows a drag, Outlining records collapsed indexes, EditPages finds the
 * page under a point, and CodeCompletionWindow shows and hides itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixvivia.Controls.TextEditor.Syntax;

namespace Ixvivia.Controls.TextEditor.Editor
{
    public class Braces
    {
        public char[] OpenBraces { get; set; } = { '(', '[', '{' };
        public char[] ClosingBraces { get; set; } = { ')', ']', '}' };

        /// <summary>
        /// The arrays are shared with the source rather than copied, so a later change to an
        /// element shows in both; a source that is not a Braces leaves the current pairs in place.
        /// </summary>
        public void Assign(IBraceMatchingEx source)
        {
            if (source is Braces braces)
            {
                OpenBraces = braces.OpenBraces;
                ClosingBraces = braces.ClosingBraces;
            }
        }
    }

    public class Scrolling : IScrolling
    {
        public int WindowOriginX { get; set; }
        public int WindowOriginY { get; set; }
        public ScrollingOptions Options { get; set; }
        public VScrollBar VScrollBar { get; } = new VScrollBar();
        public HScrollBar HScrollBar { get; } = new HScrollBar();
        /// <summary>
        /// Control.Visible reads true only once the bar and its parents are shown, so these can be
        /// false for a bar that has not been made hidden.
        /// </summary>
        public bool HasVScrollBar { get { return VScrollBar.Visible; } }
        public bool HasHScrollBar { get { return HScrollBar.Visible; } }

        public event EventHandler VerticalScroll;
        public event EventHandler HorizontalScroll;
        public event EventHandler ScrollButtonClick;

        public void Assign(IScrolling source)
        {
            WindowOriginX = source.WindowOriginX;
            WindowOriginY = source.WindowOriginY;
            Options = source.Options;
        }

        /// <summary>Scroll bar code 0 (line up) moves the origin back one, 1 (line down) forward one.</summary>
        public void DoSystemScroll(int code, bool vert)
        {
            // Any code other than 0 or 1 gives a delta of 0. For example, code 2 leaves the origin
            // where it is, but the scroll event is still raised.
            int delta = code == 0 ? -1 : code == 1 ? 1 : 0;
            if (vert)
            {
                // Math.Max keeps the origin at 0 or above: at origin 0, code 0 gives Math.Max(0,
                // -1) = 0.
                WindowOriginY = Math.Max(0, WindowOriginY + delta);
                VerticalScroll?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                WindowOriginX = Math.Max(0, WindowOriginX + delta);
                HorizontalScroll?.Invoke(this, EventArgs.Empty);
            }
        }

        public void SetFlatBars(bool flat)
        {
            // Sets or clears only the FlatScrollBars bit and leaves any other bits of Options as
            // they are.
            Options = flat ? Options | ScrollingOptions.FlatScrollBars : Options & ~ScrollingOptions.FlatScrollBars;
        }
    }

    /// <summary>The right margin line at column Position.</summary>
    public class Margin : IMargin
    {
        public bool Visible { get; set; }
        public bool AllowDrag { get; set; }
        public bool ShowHints { get; set; }
        public int Position { get; set; } = 80;
        public bool IsDragging { get; set; }

        /// <summary>
        /// A hit counts within 2 pixels on either side of Position: with Position 80, x from 78 to
        /// 82 matches. y is ignored, and a hidden margin never matches.
        /// </summary>
        public bool Contains(int x, int y) { return Visible && Math.Abs(x - Position) <= 2; }

        public void Assign(IMargin source) { Position = source.Position; }

        /// <summary>
        /// Position is used directly as the x pixel of a vertical line from rect.Top to
        /// rect.Bottom.
        /// </summary>
        public void Paint(IPainter painter, Rectangle rect)
        {
            if (Visible)
                painter.DrawLine(Position, rect.Top, Position, rect.Bottom, Color.Silver, 1, DashStyle.Solid);
        }

        public void CancelDragging() { IsDragging = false; }

        /// <summary>
        /// Moves only while IsDragging is true; that flag is set outside this class and cleared by
        /// CancelDragging.
        /// </summary>
        public void DragTo(int x, int y)
        {
            if (IsDragging)
                Position = x;
        }
    }

    /// <summary>Outline ranges and the lines collapsed among them.</summary>
    public class Outlining
    {
        /// <summary>
        /// Holds the indexes that are collapsed; an index that is absent counts as expanded, so
        /// every index reads as expanded until Collapse is called.
        /// </summary>
        private readonly HashSet<int> collapsed = new HashSet<int>();
        private IList ranges = new ArrayList();

        public OutlineOptions OutlineOptions { get; set; }

        public void Assign(IOutlining source)
        {
            if (source is Outlining outlining)
                OutlineOptions = outlining.OutlineOptions;
        }

        /// <summary>
        /// The list is kept by reference. With preserveVisible false, every collapsed mark is
        /// dropped; with true, the marks stay by index even though the ranges behind them may have
        /// changed.
        /// </summary>
        public void SetOutlineRanges(IList ranges, bool preserveVisible)
        {
            this.ranges = ranges;
            if (!preserveVisible)
                collapsed.Clear();
        }

        public void UnOutline()
        {
            ranges = new ArrayList();
            collapsed.Clear();
        }

        public bool IsExpanded(int index) { return !collapsed.Contains(index); }
        public bool IsCollapsed(int index) { return collapsed.Contains(index); }
        /// <summary>
        /// The HashSet ignores duplicates: collapsing an index twice needs only one Expand to undo,
        /// and expanding an index that is not collapsed does nothing.
        /// </summary>
        public void Collapse(int index) { collapsed.Add(index); }
        public void Expand(int index) { collapsed.Remove(index); }
    }

    /// <summary>No spelling dictionary is held, so every word reads as correct.</summary>
    public class Spelling
    {
        public event WordSpellEvent WordSpell;

        public void Assign(ISpellingEx source) { }

        public bool IsWordCorrect(string word) { return true; }
    }

    public class Printing
    {
        public void Assign(IPrinting source) { }
    }

    public class WhiteSpace
    {
        public void Assign(IWhiteSpace source) { }
    }

    /// <summary>Line style index by line number; -1 for a line without one.</summary>
    public class LineStyles : Hashtable
    {
        /// <summary>
        /// Stored values are unboxed to int, so a value that is not an int throws
        /// InvalidCastException. For example, after this[5] = 2, GetLineStyle(5) is 2 and
        /// GetLineStyle(6) is -1.
        /// </summary>
        public int GetLineStyle(int line) { return ContainsKey(line) ? (int)this[line] : -1; }
    }

    public class LineStylesEx : ArrayList
    {
        public void Assign(ILineStylesEx source)
        {
            if (source is LineStylesEx styles)
            {
                // Clear followed by AddRange copies the source's items (the same objects) into
                // this list. Assigning a list from itself empties it first, so AddRange has
                // nothing to add and the list ends empty.
                Clear();
                AddRange(styles);
            }
        }

        /// <summary>
        /// A bad index throws ArgumentOutOfRangeException, and an item that is not an ILineStyle
        /// throws InvalidCastException.
        /// </summary>
        public ILineStyle GetStyle(int index) { return (ILineStyle)this[index]; }
    }

    public class KeyList
    {
        public Hashtable Handlers { get; } = new Hashtable();
    }

    public class HyperTextEx
    {
        public Color UrlColor { get; set; } = Color.Blue;
        public FontStyle UrlStyle { get; set; } = FontStyle.Underline;
        public bool HighlightUrls { get; set; }
        public bool ShowHints { get; set; }

        public event UrlJumpEvent JumpToUrl;
        public event HyperTextEvent CheckHyperText;

        public void Assign(IHyperTextEx source)
        {
            if (source is HyperTextEx other)
            {
                UrlColor = other.UrlColor;
                UrlStyle = other.UrlStyle;
                HighlightUrls = other.HighlightUrls;
                ShowHints = other.ShowHints;
            }
        }

        /// <summary>No text is held here, so no point lies on a link.</summary>
        public bool IsUrlAtPoint(int x, int y) { return false; }

        /// <summary>
        /// Handlers receive EventArgs.Empty, so url does not reach them through this event.
        /// </summary>
        public void UrlJump(string url) { JumpToUrl?.Invoke(this, EventArgs.Empty); }
    }

    public class LineSeparator
    {
        public Color ContentDividerColor { get; set; }
        public Color HighlightBackColor { get; set; }
        public Color LineColor { get; set; }
        public SeparatorOptions Options { get; set; }

        public void Assign(ILineSeparator source)
        {
            if (source is LineSeparator other)
            {
                ContentDividerColor = other.ContentDividerColor;
                HighlightBackColor = other.HighlightBackColor;
                LineColor = other.LineColor;
                Options = other.Options;
            }
        }

        public bool NeedHighlight() { return (Options & SeparatorOptions.HighlightCurrentLine) != 0; }
    }

    public class EditPage : IEditPage
    {
        public Rectangle BoundsRect { get; set; }
        public Rectangle ClientRect { get; set; }
        public int StartLine { get; set; }
        public int EndLine { get; set; }
        /// <summary>
        /// The band from the page's top edge down to the client area. It has zero height when
        /// ClientRect equals BoundsRect, as after Update; bounds top 0 and client top 10 give a
        /// 10-pixel band.
        /// </summary>
        public Rectangle WhiteSpaceTopRect { get { return Rectangle.FromLTRB(BoundsRect.Left, BoundsRect.Top, BoundsRect.Right, ClientRect.Top); } }
        public Rectangle WhiteSpaceBottomRect { get { return Rectangle.FromLTRB(BoundsRect.Left, ClientRect.Bottom, BoundsRect.Right, BoundsRect.Bottom); } }

        public void Assign(IEditPage source)
        {
            BoundsRect = source.BoundsRect;
            ClientRect = source.ClientRect;
            StartLine = source.StartLine;
            EndLine = source.EndLine;
        }

        /// <summary>Pages here have no margins: the client area is the whole page.</summary>
        public void Update() { ClientRect = BoundsRect; }
    }

    public class EditPages : ArrayList
    {
        private int updateCount;

        public bool Transparent { get; set; }
        public bool DisplayWhiteSpace { get; set; }
        public Control HorzRuler { get; set; }
        public Control VertRuler { get; set; }
        public Color RulerBackColor { get; set; } = SystemColors.Control;
        public Color RulerIndentBackColor { get; set; } = SystemColors.ControlDark;

        public event DrawHeaderEvent DrawHeader;

        /// <summary>
        /// updateCount is a nesting depth. Each call returns the depth after its change, so
        /// EndUpdate returning 0 marks the end of the outermost pair.
        /// </summary>
        public int BeginUpdate() { return ++updateCount; }
        public int EndUpdate() { return --updateCount; }

        /// <summary>
        /// Each page is cut to rect with Rectangle.Intersect, so a page outside rect yields an
        /// empty rectangle; the foreach cast throws if an item is not an EditPage.
        /// </summary>
        public void Paint(IPainter painter, Rectangle rect)
        {
            foreach (EditPage page in this)
                painter.FillRectangle(Rectangle.Intersect(page.BoundsRect, rect));
        }

        public int GetPageIndexAtPoint(int x, int y)
        {
            // Pages are tested in list order and the first match wins, so where bounds overlap the
            // earlier page is returned; -1 means no page holds the point.
            for (int i = 0; i < Count; i++)
                if (((EditPage)this[i]).BoundsRect.Contains(x, y))
                    return i;
            return -1;
        }

        public EditPage GetPageAtPoint(int x, int y)
        {
            int index = GetPageIndexAtPoint(x, y);
            return index >= 0 ? (EditPage)this[index] : null;
        }

        public EditPage GetPageAtPoint(Point position) { return GetPageAtPoint(position.X, position.Y); }

        public EditPage GetPageAt(int x, int y) { return GetPageAtPoint(x, y); }

        /// <summary>No page is dragged here.</summary>
        public void CancelDragging() { }
    }

    /// <summary>No bookmarks are held, so there are none to paint.</summary>
    public class EditSyntaxPaint
    {
        public void PaintLineBookMarks(IPainter painter, Rectangle rect) { }
    }

    /// <summary>Editor settings read from XML and applied to the editor they belong to.</summary>
    public class XmlSyntaxEditInfo
    {
        /// <summary>
        /// owner stays null until FixupReferences runs, so calling Load before it throws
        /// NullReferenceException.
        /// </summary>
        private SyntaxEdit owner;

        public bool ReadOnly { get; set; }
        public bool WordWrap { get; set; }

        public void FixupReferences(SyntaxEdit edit) { owner = edit; }

        public void Load()
        {
            owner.ReadOnly = ReadOnly;
            owner.WordWrap = WordWrap;
        }
    }

    public class XmlGutterInfo
    {
        private Gutter owner;

        public void FixupReferences(Gutter gutter) { owner = gutter; }
    }

    public class XmlSelectionInfo
    {
        private Selection owner;

        public void FixupReferences(Selection selection) { owner = selection; }
    }

    public static class EditConsts
    {
        public static readonly Color DefaultReswordForeColor = Color.Blue;
        public static readonly Color DefaultCommentsForeColor = Color.Green;
        public static readonly Color DefaultStringsForeColor = Color.Maroon;
        public static readonly Color DefaultDirectivesForeColor = Color.Blue;
        public static readonly Color DefaultXmlCommentsForeColor = Color.Gray;
        public static readonly Color DefaultHtmlTagsForeColor = Color.Maroon;
        public static readonly Color DefaultLineNumbersForeColor = Color.Teal;
        public static readonly Color DefaultHyperTextForeColor = Color.Blue;
        public static readonly Color DefaultSpellForeColor = Color.Red;
        public static readonly FontStyle DefaultCommentsFontStyle = FontStyle.Italic;
        public static readonly FontStyle DefaultUrlFontStyle = FontStyle.Underline;
    }

    /// <summary>A popup listing completions for OwnerControl.</summary>
    public class CodeCompletionWindow : Control, ICodeCompletionWindow
    {
        public Control OwnerControl { get; set; }
        public Point StartPos { get; set; }
        public Point EndPos { get; set; }
        public ICodeCompletionProvider Provider { get; set; }
        public CodeCompletionFlags CompletionFlags { get; set; }

        public event ClosePopupEvent ClosePopup;

        /// <summary>
        /// Control.Contains is true for a child of this popup at any depth, not only a direct
        /// child.
        /// </summary>
        public bool ContainsControl(Control control) { return Contains(control); }

        public bool IsFocused() { return ContainsFocus; }

        /// <summary>
        /// Location is relative to the window's parent, so position must be given in the parent's
        /// coordinates.
        /// </summary>
        public void PopupAt(Point position)
        {
            Location = position;
            Show();
        }

        public void Close(bool accept)
        {
            // The window is hidden before ClosePopup is raised, so handlers already see it hidden.
            Hide();
            ClosePopup?.Invoke(this, EventArgs.Empty);
        }

        public void CloseDelayed(bool accept)
        {
            // With a handle, BeginInvoke queues Close on the UI thread so it runs after the
            // current message is handled. Without a handle BeginInvoke would throw
            // InvalidOperationException, so Close runs at once instead.
            if (IsHandleCreated)
                BeginInvoke(new Action<bool>(Close), accept);
            else
                Close(accept);
        }
    }
}
