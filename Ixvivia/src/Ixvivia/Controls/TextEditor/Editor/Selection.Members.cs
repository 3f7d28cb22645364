/*
 * Tracks and changes the selection of one SyntaxEdit by reading and writing the SelectionStart and
 * SelectionLength of the owner's TextBox. It converts between character indexes and column/line
 * points through the owner's TextPointToIndex and IndexToTextPoint. An anchor point remembers
 * where a keyboard or mouse selection began, so Move can stretch the selection from it to a new
 * position. Both SetSelection overloads end in UpdateSelection, which raises SelectionChanged only
 * while no BeginUpdate is open; EndUpdate itself raises nothing. Colours and options are plain
 * stored settings that Assign copies from another selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixvivia.Controls.TextEditor.Common;

namespace Ixvivia.Controls.TextEditor.Editor
{
    /// <summary>
    /// The selection of a SyntaxEdit, kept by the editor's text box. Points are text positions:
    /// X the column, Y the line.
    /// </summary>
    public partial class Selection
    {
        /// <summary>
        /// The editor whose TextBox holds the selected range; the range itself is never copied into
        /// this class.
        /// </summary>
        private readonly SyntaxEdit owner;
        /// <summary>
        /// Point where the current keyboard or mouse selection started. StartSelection,
        /// UpdateSelStart and a non-selecting Move set it, and PositionChanged may shift it.
        /// </summary>
        private Point anchor;
        /// <summary>
        /// Nesting depth of BeginUpdate calls; while it is above zero, UpdateSelection stays
        /// silent.
        /// </summary>
        private int updateCount;

        public Selection(SyntaxEdit owner) { this.owner = owner; }

        private TextBox Box { get { return owner.TextBox; } }

        public Color BackColor { get; set; } = SystemColors.Highlight;
        public Color ForeColor { get; set; } = SystemColors.HighlightText;
        public Color InActiveBackColor { get; set; } = SystemColors.Highlight;
        public Color InActiveForeColor { get; set; } = SystemColors.HighlightText;
        public Color BorderColor { get; set; } = SystemColors.Highlight;
        public SelectionOptions Options { get; set; }
        public AllowedSelectionMode AllowedSelectionMode { get; set; } = AllowedSelectionMode.Stream;
        public SelectionType SelectionType { get; private set; } = SelectionType.Stream;
        public SelectionState SelectionState { get; set; }

        public event EventHandler SelectionChanged;

        public string SelectedText
        {
            get { return Box.SelectedText; }
            set { Box.SelectedText = value; }
        }

        public int SelectionLength { set { Box.SelectionLength = value; } }

        public bool IsEmpty { get { return Box.SelectionLength == 0; } }

        public Rectangle SelectionRect
        {
            get
            {
                // Both ends go through IndexToTextPoint, so the rectangle holds text coordinates
                // (columns and lines), not pixels; a selection from (2, 0) to (5, 0) gives Left 2,
                // Top 0, Right 5, Bottom 0.
                Point start = owner.IndexToTextPoint(Box.SelectionStart);
                Point end = owner.IndexToTextPoint(Box.SelectionStart + Box.SelectionLength);
                return Rectangle.FromLTRB(start.X, start.Y, end.X, end.Y);
            }
        }

        /// <summary>
        /// Pair each call with EndUpdate; the returned value is the new depth.
        /// </summary>
        public int BeginUpdate() { return ++updateCount; }
        public int EndUpdate() { return --updateCount; }

        /// <summary>
        /// The points may come in either order, because Min and Abs turn them into a forward range:
        /// start index 9 and end index 4 select from 4 with length 5. Both points must be valid
        /// text positions, since TextPointToIndex gives -1 for any other.
        /// </summary>
        public void SetSelection(SelectionType selectionType, Point selStart, Point selEnd)
        {
            SelectionType = selectionType;
            int start = owner.TextPointToIndex(selStart), end = owner.TextPointToIndex(selEnd);
            Box.Select(Math.Min(start, end), Math.Abs(end - start));
            UpdateSelection();
        }

        public void SetSelection(SelectionType selectionType, Rectangle selRect)
        {
            // The rectangle's Location is the start and (Right, Bottom) the end, matching the
            // shape SelectionRect returns.
            SetSelection(selectionType, selRect.Location, new Point(selRect.Right, selRect.Bottom));
        }

        /// <summary>
        /// Selection and text points are the same coordinates here, so both conversions return
        /// their argument.
        /// </summary>
        public Point TextToSelectionPoint(Point position) { return position; }
        public Point SelectionToTextPoint(Point position) { return position; }

        /// <summary>
        /// Copies only the appearance settings and Options; the selected range, the modes and the
        /// anchor stay as they are.
        /// </summary>
        public void Assign(ISelection source)
        {
            BackColor = source.BackColor;
            ForeColor = source.ForeColor;
            InActiveBackColor = source.InActiveBackColor;
            InActiveForeColor = source.InActiveForeColor;
            BorderColor = source.BorderColor;
            Options = source.Options;
        }

        public void Delete()
        {
            // Replacing the selected text with an empty string removes it; with nothing selected,
            // the call does nothing.
            if (!IsEmpty)
                SelectedText = string.Empty;
        }

        public void DeleteRight()
        {
            // With no selection, the one character right of the caret is selected first so that
            // Delete removes it; at the end of the text nothing gets selected and nothing is
            // deleted.
            if (IsEmpty && Box.SelectionStart < Box.TextLength)
                Box.SelectionLength = 1;
            Delete();
        }

        /// <summary>No formatter is held, so formatting leaves the text as it is.</summary>
        public void SmartFormat() { }
        public void SmartFormatBlock() { }
        public void SmartIndent() { }

        /// <summary>
        /// Cutting needs both a selection and a writable box; pasting needs a writable box and text
        /// on the clipboard.
        /// </summary>
        public bool CanCut() { return !IsEmpty && !Box.ReadOnly; }
        public bool CanCopy() { return !IsEmpty; }
        public bool CanPaste() { return !Box.ReadOnly && Clipboard.ContainsText(); }
        public void Cut() { Box.Cut(); }
        public void Copy() { Box.Copy(); }
        public void Paste() { Box.Paste(); }

        public Rectangle GetSelectionRectInPixels()
        {
            // GetPositionFromCharIndex gives the top-left pixel of each end in the box's client
            // area. The font height is added to the end's top so the rectangle covers the last
            // line's full height.
            Point start = Box.GetPositionFromCharIndex(Box.SelectionStart);
            Point end = Box.GetPositionFromCharIndex(Box.SelectionStart + Box.SelectionLength);
            return Rectangle.FromLTRB(Math.Min(start.X, end.X), start.Y, Math.Max(start.X, end.X), end.Y + Box.Font.Height);
        }

        public bool IsPosInSelection(int x, int y) { return IsPosInSelection(new Point(x, y)); }

        public bool IsPosInSelection(Point position)
        {
            // The range is half-open, so the index just after the last selected character lies
            // outside. An invalid position (-1) is never inside, because SelectionStart is not
            // negative.
            int index = owner.TextPointToIndex(position);
            return index >= Box.SelectionStart && index < Box.SelectionStart + Box.SelectionLength;
        }

        public bool IsValidPos(Point position) { return owner.TextPointToIndex(position) >= 0; }

        public void UpdateSelStart(bool changed)
        {
            // The anchor follows the caret only when the caller reports that the position changed.
            if (changed)
                anchor = owner.Position;
        }

        public void PositionChanged(int x, int y, int deltaX, int deltaY)
        {
            SortList.UpdatePos(x, y, deltaX, deltaY, ref anchor, false);
        }

        public void UpdateSelection()
        {
            // Calls made between BeginUpdate and EndUpdate raise no event.
            if (updateCount == 0)
                OnSelect(this, EventArgs.Empty);
        }

        /// <summary>
        /// This selection is passed on as the sender, whatever sender comes in.
        /// </summary>
        public void OnSelect(object sender, EventArgs e) { SelectionChanged?.Invoke(this, e); }

        public void SelectLine()
        {
            Point position = owner.Position;
            // Selects from column 0 to the line's length, so the line terminator is left out.
            SetSelection(SelectionType.Stream, new Point(0, position.Y), new Point(owner.LineAt(position.Y).Length, position.Y));
        }

        public void SelectWord()
        {
            Point position = owner.Position;
            string line = owner.LineAt(position.Y);
            // The caret column is clamped to the line so that a caret past its end still scans.
            // Only letters and digits count as word characters: for the line "foo bar" with the
            // caret at column 5, start goes back to 4 and end forward to 7, selecting "bar".
            // Between two spaces the selection is empty.
            int start = Math.Min(position.X, line.Length), end = start;
            while (start > 0 && char.IsLetterOrDigit(line[start - 1]))
                start--;
            while (end < line.Length && char.IsLetterOrDigit(line[end]))
                end++;
            SetSelection(SelectionType.Stream, new Point(start, position.Y), new Point(end, position.Y));
        }

        public void StartSelection()
        {
            anchor = owner.Position;
            // Records the caret as the anchor, which a selecting Move then extends from.
            SelectionState = SelectionState.Selecting;
        }

        public void EndSelection() { SelectionState = SelectionState.None; }

        public bool Move(Point position, bool select)
        {
            // Selecting stretches the selection from the anchor to position. Plain movement moves
            // the caret and the anchor together, so a later selecting Move starts from here.
            if (select)
                SetSelection(SelectionType.Stream, anchor, position);
            else
            {
                owner.Position = position;
                anchor = position;
            }
            return true;
        }

        /// <summary>
        /// position is in the editor's client coordinates; any point outside its client area asks
        /// for scrolling.
        /// </summary>
        public bool NeedDragScroll(Point position) { return !owner.ClientRectangle.Contains(position); }

        public bool DoDragScroll(Point position)
        {
            // Scrolls the box to bring the caret into view, then reports whether position still
            // lies outside the client area.
            Box.ScrollToCaret();
            return NeedDragScroll(position);
        }

        /// <summary>
        /// Replaces the selection, or inserts at the caret when nothing is selected.
        /// </summary>
        public void InsertString(string text) { SelectedText = text; }
    }
}
