/*
 * Builds the editor around one multiline TextBox and forwards the text, read-only, wrap, modified
 * and line-mode settings straight to that box. Column/line points are converted to character
 * indexes by scanning the text for '\n' in TextPointToIndex and IndexToTextPoint, and Position,
 * the Move methods and Selection all rely on them. Keys reach the editor's own KeyDown handlers
 * before the Ctrl shortcuts are handled. The constructor builds a context menu with Copy and
 * Select All, which UseDefaultMenu attaches or detaches.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixvivia.Controls.TextEditor.Common;
using Ixvivia.Controls.TextEditor.Editor;
using Ixvivia.Controls.TextEditor.Syntax;

namespace Ixvivia.Controls.TextEditor
{
    /// <summary>
    /// The text editor in its plainest form: one docked multiline TextBox holds the text, the
    /// caret and the selection. Gutter, HyperText, LineSeparator and Selection hold the settings
    /// given them; nothing paints, lexes or outlines here. Text positions are Points: X the column,
    /// Y the line.
    /// </summary>
    public partial class SyntaxEdit
    {
        /// <summary>
        /// Positions kept by StorePosition, addressed by the index it returns.
        /// </summary>
        private readonly ArrayList storedPositions = new ArrayList();
        private EditBorderStyle borderStyle = EditBorderStyle.Fixed3D;
        /// <summary>
        /// Starts true, so InitDefaultMenu attaches the menu during construction.
        /// </summary>
        private bool useDefaultMenu = true;
        private ContextMenu defaultMenu;

        public SyntaxEdit()
        {
            // HideSelection off keeps the selection visible when focus leaves, AcceptsTab lets Tab
            // insert a tab instead of moving focus, and WordWrap starts off so long lines scroll
            // sideways.
            TextBox = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsTab = true, HideSelection = false };
            TextBox.KeyDown += TextBox_KeyDown;
            Controls.Add(TextBox);
            // Selection reads TextBox through this editor, so the box must exist first. The menu
            // comes last because its items call Selection and TextBox.
            Selection = new Selection(this);
            InitDefaultMenu();
        }

        public SyntaxEdit(IContainer container) : this()
        {
            // Adding the editor to the container ties its disposal to the container's.
            container.Add(this);
        }

        internal TextBox TextBox { get; }

        public Gutter Gutter { get; } = new Gutter();
        public HyperTextEx HyperText { get; } = new HyperTextEx();
        public LineSeparator LineSeparator { get; } = new LineSeparator();
        public Selection Selection { get; }
        public Scrolling Scrolling { get; } = new Scrolling();
        public KeyList KeyList { get; } = new KeyList();
        public Margin EditMargin { get; } = new Margin();
        public EditPages Pages { get; } = new EditPages();
        public Braces Braces { get; } = new Braces();
        public LineStyles LineStyles { get; } = new LineStyles();
        public ILexer Lexer { get; set; }
        public object XmlInfo { get; set; }
        public ITextSource Source { private get; set; }
        public NavigateOptions NavigateOptions { get; set; }
        public IndentOptions IndentOptions { get; set; }
        public bool OverWrite { get; set; }
        public bool WrapAtMargin { get; set; }
        public string LineTerminator { get; set; } = Environment.NewLine;
        public bool Transparent { get { return BackColor == Color.Transparent; } }
        public Rectangle ClientRect { get { return ClientRectangle; } }

        public override string Text
        {
            // TextBox is null until the constructor body assigns it, so any earlier access uses
            // the base control's own text.
            get { return TextBox == null ? base.Text : TextBox.Text; }
            set
            {
                if (TextBox == null)
                    base.Text = value;
                else
                    TextBox.Text = value;
            }
        }

        public string SelectedText
        {
            get { return TextBox.SelectedText; }
            set { TextBox.SelectedText = value; }
        }

        public bool ReadOnly
        {
            get { return TextBox.ReadOnly; }
            set { TextBox.ReadOnly = value; }
        }

        public bool WordWrap
        {
            get { return TextBox.WordWrap; }
            set { TextBox.WordWrap = value; }
        }

        public bool Modified
        {
            get { return TextBox.Modified; }
            set { TextBox.Modified = value; }
        }

        public bool SingleLineMode
        {
            get { return !TextBox.Multiline; }
            set { TextBox.Multiline = !value; }
        }

        public EditBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                // EditBorderStyle.None and FixedSingle map to the matching WinForms styles; any
                // other value gives Fixed3D.
                TextBox.BorderStyle = value == EditBorderStyle.None ? System.Windows.Forms.BorderStyle.None
                    : value == EditBorderStyle.FixedSingle ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        public bool UseDefaultMenu
        {
            get { return useDefaultMenu; }
            set
            {
                useDefaultMenu = value;
                // Turning the setting off detaches the menu without discarding it, so turning it
                // on again restores the same menu.
                TextBox.ContextMenu = value ? defaultMenu : null;
            }
        }

        /// <summary>The caret position.</summary>
        public Point Position
        {
            // The caret is the start of the box's selection, so with text selected it reports the
            // selection's lower end.
            get { return IndexToTextPoint(TextBox.SelectionStart); }
            set
            {
                // A point that names no position gives -1 and puts the caret at the start of the
                // text. Setting the caret also clears any selection.
                TextBox.SelectionStart = Math.Max(0, TextPointToIndex(value));
                TextBox.SelectionLength = 0;
            }
        }

        /// <summary>Mono gives the text box back its first height when its handle is made, after the docking; laying out again on showing makes it fill the editor.</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                PerformLayout();
        }

        /// <summary>Ctrl+A selects all and Ctrl+C copies; KeyDown handlers of the editor see the key first.</summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled || !e.Control)
                return;
            if (e.KeyCode == Keys.A)
                TextBox.SelectAll();
            else if (e.KeyCode == Keys.C)
                TextBox.Copy();
            else
                return;
            // SuppressKeyPress also stops the KeyPress that would otherwise follow the shortcut.
            e.Handled = e.SuppressKeyPress = true;
        }

        internal string LineAt(int line)
        {
            // Splits the whole text on each call; a negative line, or one past the end, reads as
            // empty.
            string[] lines = StrItem.Split(TextBox.Text);
            return line >= 0 && line < lines.Length ? lines[line] : string.Empty;
        }

        /// <summary>The character index of a text position; -1 when no such position exists.</summary>
        internal int TextPointToIndex(Point position)
        {
            string text = TextBox.Text;
            int index = 0;
            for (int line = 0; line < position.Y; line++)
            {
                // Each pass jumps past the next '\n'. When none is left, IndexOf gives -1 and
                // index becomes 0, which means the line does not exist.
                index = text.IndexOf('\n', index) + 1;
                if (index == 0)
                    return -1;
            }
            // A '\r' before the line's '\n' is not counted, so a column may reach the line's end
            // but not its terminator. For "ab\r\ncd", (2, 0) gives 2 and (1, 1) gives 5, while (3,
            // 0) gives -1.
            int end = text.IndexOf('\n', index);
            int length = (end < 0 ? text.Length : end) - index;
            // The end > 0 test keeps text[end - 1] inside the string when the text starts with
            // '\n'.
            if (end > 0 && text[end - 1] == '\r')
                length--;
            return position.X >= 0 && position.X <= length ? index + position.X : -1;
        }

        internal Point IndexToTextPoint(int index)
        {
            string text = TextBox.Text;
            // Indexes past the end are clamped to the text's length.
            index = Math.Min(index, text.Length);
            // The line starts after the last '\n' before index. For "ab\ncd" and index 4, that
            // '\n' is at 2, so the line starts at 3; one '\n' lies before it, and the result is
            // (1, 1).
            int lineStart = text.LastIndexOf('\n', Math.Max(0, index - 1)) + 1;
            // At index 0 the line start is forced to 0, because the search above would otherwise
            // find a '\n' at position 0 itself.
            if (index == 0)
                lineStart = 0;
            int line = 0;
            for (int i = 0; i < lineStart; i++)
                if (text[i] == '\n')
                    line++;
            return new Point(index - lineStart, line);
        }

        public int StorePosition(Point position) { return storedPositions.Add(position); }
        public Point RestorePosition(int index) { return (Point)storedPositions[index]; }
        public void MoveTo(Point position) { Position = position; }
        public void MoveTo(int x, int y) { Position = new Point(x, y); }
        public void MoveToChar(int x) { Position = new Point(x, Position.Y); }
        public void MoveLineBegin() { MoveToChar(0); }
        /// <summary>
        /// LineAt leaves out the terminator, so the caret lands just before it.
        /// </summary>
        public void MoveLineEnd() { MoveToChar(LineAt(Position.Y).Length); }

        public void MoveLineDown()
        {
            Point position = Position;
            if (TextPointToIndex(new Point(0, position.Y + 1)) >= 0)
                MoveTo(Math.Min(position.X, LineAt(position.Y + 1).Length), position.Y + 1);
        }

        /// <summary>Nothing wraps beyond what the text box does itself.</summary>
        public bool UpdateWordWrap() { return false; }

        /// <summary>
        /// These convert between the editor's client area and the screen, not the TextBox's client
        /// area.
        /// </summary>
        public Point DisplayToScreen(int x, int y) { return PointToScreen(new Point(x, y)); }
        public Point ScreenToDisplay(int x, int y) { return PointToClient(new Point(x, y)); }

        public Point TextToScreen(Point position, bool lineEnd)
        {
            // An invalid position falls back to index 0. GetPositionFromCharIndex works in the
            // box's client area, so the box does the conversion to the screen.
            return TextBox.PointToScreen(TextBox.GetPositionFromCharIndex(Math.Max(0, TextPointToIndex(position))));
        }

        public Rectangle GetClientRect(bool excludeNonClient) { return ClientRectangle; }

        public Region GetRectRegion(SelectionType selectionType, Rectangle rect, bool atTopLeftEnd, bool atBottomRightEnd)
        {
            // The region is the rectangle alone, whatever the selection type and end flags.
            return new Region(rect);
        }

        public void AssignProps(SyntaxEdit source)
        {
            // Copies only the read-only and word-wrap settings.
            ReadOnly = source.ReadOnly;
            WordWrap = source.WordWrap;
        }

        public Splitter CreateSplitter(bool vert)
        {
            // A vertical splitter docks to the left, a horizontal one to the top.
            return new Splitter { Dock = vert ? DockStyle.Left : DockStyle.Top };
        }

        /// <summary>
        /// The new editor starts with a copy of this editor's current text.
        /// </summary>
        public SyntaxEdit CreateSplitEdit(bool vert) { return new SyntaxEdit { Text = Text }; }

        /// <summary>Replaces word, found at pos, with correction.</summary>
        public void DoAutoCorrection(Point pos, string word, string correction)
        {
            // pos must be a valid text position: otherwise TextPointToIndex gives -1, and
            // TextBox.Select rejects a negative start with ArgumentOutOfRangeException.
            TextBox.Select(TextPointToIndex(pos), word.Length);
            TextBox.SelectedText = correction;
        }

        /// <summary>No auto-correct table is held, so nothing is corrected.</summary>
        public void CheckAutoCorrect() { }
        public void CheckAutoCorrect(Point pos, string word) { }

        /// <summary>No search is held, so there is nothing to find again.</summary>
        public bool CanFindNext() { return false; }
        public bool CanFindPrevious() { return false; }
        public bool CanFindNextSelected() { return false; }
        public bool CanFindPreviousSelected() { return false; }

        /// <summary>No parser is held, so no completion, parameter or snippet list opens.</summary>
        public void ListMembers(CodeCompletionArgs e, CodeCompletionType completionType) { }
        public void ParameterInfo(CodeCompletionArgs e) { }
        public void CodeSnippets(CodeCompletionArgs e) { }
        public void QuickInfo(CodeCompletionArgs e) { }

        /// <summary>No indent or tab handling beyond the text box's own.</summary>
        public bool ProcessAutoIndent(char ch) { return false; }
        public bool ProcessTab(Point position) { return false; }

        /// <summary>
        /// Invalidate asks for a repaint of the whole editor.
        /// </summary>
        public void CheckResizeRedraw() { Invalidate(); }
        public void FinishVerticalNavigate() { }
        /// <summary>
        /// Keeps the caret in view by scrolling the box.
        /// </summary>
        public void UpdateCaret() { TextBox.ScrollToCaret(); }

        /// <summary>The default menu of a read-only view (the only editor that keeps it): copy, select all.</summary>
        public void InitDefaultMenu()
        {
            // Copy goes through Selection.Copy, while Select All acts on the box directly. The
            // menu is attached only while UseDefaultMenu is true.
            defaultMenu = new ContextMenu(new[] { new MenuItem("Copy", (s, e) => Selection.Copy()), new MenuItem("Select All", (s, e) => TextBox.SelectAll()) });
            TextBox.ContextMenu = UseDefaultMenu ? defaultMenu : null;
        }

        /// <summary>
        /// Item 0 is Copy, as built in InitDefaultMenu; it is enabled only while something is
        /// selected.
        /// </summary>
        public void UpdateMenu() { defaultMenu.MenuItems[0].Enabled = Selection.CanCopy(); }

        /// <summary>
        /// position is in the editor's client coordinates.
        /// </summary>
        public void PopupDefaultMenu(Point position) { defaultMenu.Show(this, position); }
    }
}
