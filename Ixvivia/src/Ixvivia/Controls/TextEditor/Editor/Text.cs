/*
 * Holds text as lines and maps between the editor's views of it. StrItem wraps one line and splits
 * text at any of the three line endings, and SyntaxStrings is an ArrayList of StrItems that
 * answers line and character queries. DisplayStrings reads and writes lines through the
 * ISyntaxStrings it is given, maps positions one to one and loads or saves them as text.
 * TextSource owns its own SyntaxStrings together with a caret Position, and InsertBlock rebuilds
 * all of its lines around that caret.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Ixvivia.Controls.TextEditor.Syntax;

namespace Ixvivia.Controls.TextEditor.Editor
{
    public class StrItem : IStrItem
    {
        public StrItem(string value) { String = value; }

        public string String { get; }
        public short[] ColorData { get; set; }

        /// <summary>Splits text into its lines at "\r\n", "\n" or "\r".</summary>
        public static string[] Split(string text)
        {
            // "\r\n" is listed first so it is taken as one break rather than two. Empty pieces are
            // kept, so "a\nb\n" gives "a", "b" and a final empty line.
            return text.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
        }
    }

    /// <summary>The lines of a text, held as StrItems.</summary>
    public class SyntaxStrings : ArrayList, ISyntaxStrings
    {
        /// <summary>
        /// The explicit indexer returns the line's string, not its StrItem.
        /// </summary>
        string ISyntaxStrings.this[int index] { get { return GetItem(index).String; } }

        /// <summary>
        /// Entries are cast to IStrItem, so anything added through the inherited ArrayList methods
        /// must implement it.
        /// </summary>
        public IStrItem GetItem(int index) { return (IStrItem)this[index]; }

        /// <summary>
        /// Wraps the line in a new StrItem; the return value is its index.
        /// </summary>
        public int Add(string value) { return base.Add(new StrItem(value)); }

        public int GetLength(int index) { return GetItem(index).String.Length; }

        public char GetCharAt(Point position)
        {
            // Any out-of-range line or column yields '\0' rather than throwing; for example, (10,
            // 0) on the line "abc" gives '\0'.
            string line = position.Y >= 0 && position.Y < Count ? GetItem(position.Y).String : string.Empty;
            return position.X >= 0 && position.X < line.Length ? line[position.X] : '\0';
        }

        /// <summary>No colour data is cached, so a change needs no recomputation.</summary>
        public void Changed(int first, int last) { }

        /// <summary>
        /// Indents with count spaces; tabs are never produced.
        /// </summary>
        public string GetIndentString(int count, int position) { return new string(' ', count); }
    }

    /// <summary>
    /// The lines as shown. Nothing is wrapped or folded here, so display and text positions are
    /// the same.
    /// </summary>
    public class DisplayStrings
    {
        /// <summary>
        /// The lines this view reads and writes. Set them through Lines before loading, since
        /// LoadStream clears and fills them.
        /// </summary>
        private ISyntaxStrings lines;

        public ISyntaxStrings Lines { set { lines = value; } }
        public bool WordWrap { get; set; }
        public bool WrapAtMargin { get; set; }
        public int WrapMargin { get; set; }
        public bool AtLineEnd { get; set; }
        public int LineEndUpdateCount { get; set; }
        public OutlineOptions OutlineOptions { get; set; }

        public string this[int index] { get { return lines[index]; } }

        /// <summary>
        /// Counts through ICollection; a source that is null or is not a collection gives zero
        /// lines.
        /// </summary>
        public int GetCount() { return lines is ICollection collection ? collection.Count : 0; }

        /// <summary>
        /// Nothing is wrapped or folded, so every conversion returns the same point.
        /// </summary>
        public Point DisplayPointToPoint(int x, int y) { return new Point(x, y); }
        public Point DisplayPointToPoint(Point point) { return point; }
        public Point DisplayPointToPoint(int x, int y, bool wrapEnd, bool rangeStart, bool tabEnd) { return new Point(x, y); }
        public Point PointToDisplayPoint(int x, int y) { return new Point(x, y); }
        public Point PointToDisplayPoint(Point point) { return point; }
        public Point PointToDisplayPoint(Point point, bool lineEnd) { return point; }
        public Point PointToDisplayPoint(int x, int y, bool lineEnd) { return new Point(x, y); }

        public int GetWrapMargin() { return WrapMargin; }
        public bool UpdateWordWrap() { return false; }
        public bool UpdateWordWrap(int first, int last) { return false; }

        public bool IsDelimiter(string text, int pos)
        {
            // Positions outside the text count as delimiters; letters, digits and underscore do
            // not. In "a_b+c", positions 1 and 2 are word characters and 3 is a delimiter.
            return pos < 0 || pos >= text.Length || !(char.IsLetterOrDigit(text[pos]) || text[pos] == '_');
        }

        public void PositionChanged(UpdateReason reason, int x, int y, int deltaX, int deltaY) { }
        public void MaxLineChanged() { }
        public void BlockDeleting(Rectangle rect) { }

        /// <summary>
        /// Falls back to an empty string when the range is not an OutlineRange or has no Text.
        /// </summary>
        public string GetOutlineHint(IOutlineRange range) { return (range as OutlineRange)?.Text ?? string.Empty; }

        /// <summary>No outline ranges are held, so none are found.</summary>
        public int GetOutlineRanges(IList ranges, Point startPoint, Point endPoint) { return 0; }
        public IOutlineRange GetOutlineRange(Point position) { return null; }
        /// <summary>
        /// Flips only the given range's Visible flag; the list is not touched.
        /// </summary>
        public void ToggleOutlining(IList ranges, IOutlineRange range) { range.Visible = !range.Visible; }

        private IEnumerable<string> AllLines()
        {
            // GetCount is read on each pass, so the loop stops at the current line count.
            for (int i = 0; i < GetCount(); i++)
                yield return lines[i];
        }

        public bool SaveFile(string fileName) { return SaveFile(fileName, ExportFormat.Text); }

        public bool SaveFile(string fileName, ExportFormat format)
        {
            // File.WriteAllLines ends every line, the last one included, with a line break and
            // creates or overwrites the file.
            File.WriteAllLines(fileName, AllLines());
            return true;
        }

        public bool SaveStream(TextWriter writer) { return SaveStream(writer, ExportFormat.Text); }

        public bool SaveStream(TextWriter writer, ExportFormat format)
        {
            foreach (string line in AllLines())
                writer.WriteLine(line);
            return true;
        }

        public bool LoadFile(string fileName) { return LoadFile(fileName, ExportFormat.Text, Encoding.UTF8); }

        public bool LoadFile(string fileName, ExportFormat format, Encoding encoding)
        {
            // The reader is disposed, closing the file, even when LoadStream throws.
            using (StreamReader reader = new StreamReader(fileName, encoding))
                return LoadStream(reader, format);
        }

        public bool LoadStream(TextReader reader) { return LoadStream(reader, ExportFormat.Text); }

        public bool LoadStream(TextReader reader, ExportFormat format)
        {
            // Existing lines are dropped before the stream is read, so a read that fails after
            // this point leaves the lines empty.
            lines.Clear();
            // Reads the whole stream at once. Text ending in a line break gains a final empty
            // line, and an empty stream gives one empty line.
            foreach (string line in StrItem.Split(reader.ReadToEnd()))
                lines.Add(line);
            return true;
        }
    }

    /// <summary>The text shared by editors: its lines, caret position and stored positions.</summary>
    public class TextSource
    {
        /// <summary>
        /// Positions kept by StorePosition; the index it returns is the key for RestorePosition.
        /// </summary>
        private readonly ArrayList storedPositions = new ArrayList();
        private int updateCount;
        private Rectangle[] highlightedBraces;

        public SyntaxStrings Lines { get; } = new SyntaxStrings();
        public ILexer Lexer { get; set; }
        public Point Position { get; set; }
        public CodeSnippetList CodeSnippets { get; set; }
        public int SnippetUpdateCount { get; set; }
        public Hashtable SpellTable { get; } = new Hashtable();

        public int BeginUpdate(UpdateReason reason) { return ++updateCount; }
        public int EndUpdate() { return --updateCount; }

        /// <summary>
        /// All three report true only when the lexer also implements ISyntaxParser.
        /// </summary>
        public bool NeedFormatText() { return Lexer is ISyntaxParser; }
        public bool NeedCodeCompletion() { return Lexer is ISyntaxParser; }
        public bool NeedOutlineText() { return Lexer is ISyntaxParser; }

        /// <summary>No formatter is held.</summary>
        public void FormatText() { }

        public bool InsertBlock(string text) { return InsertBlock(StrItem.Split(text)); }

        public bool InsertBlock(string[] block)
        {
            // DefaultIfEmpty gives an empty text one empty line, so there is always a line to
            // insert into.
            string[] all = Lines.Cast<IStrItem>().Select(item => item.String).DefaultIfEmpty(string.Empty).ToArray();
            // The caret is clamped to the last line here and, below, to that line's length.
            int y = Math.Min(Position.Y, all.Length - 1);
            string line = all[y];
            int x = Math.Min(Position.X, line.Length);
            // The block is joined into the caret's line and the result is split again. For the
            // lines "ab" and "cd", caret (1, 1) and the block "X", "Y", this gives "cX" and "Yd",
            // so the text becomes "ab", "cX", "Yd".
            string[] inserted = StrItem.Split(line.Substring(0, x) + string.Join("\n", block) + line.Substring(x));
            // Every line is rebuilt as a new StrItem, so any ColorData the old items carried is
            // lost; Position is left unchanged.
            Lines.Clear();
            foreach (string s in all.Take(y).Concat(inserted).Concat(all.Skip(y + 1)))
                Lines.Add(s);
            return true;
        }

        public void UnhighlightCodeSnippets() { }

        public bool IsEqualArrays(char[] first, char[] second)
        {
            // Two nulls or the same array are equal, and one null against an array is not;
            // otherwise the elements are compared in order.
            return first == second || (first != null && second != null && first.SequenceEqual(second));
        }

        /// <summary>No word-correct handler is held.</summary>
        public bool IsWordCorrectEventAssigned() { return false; }

        /// <summary>No parser, so no syntax errors.</summary>
        public ISyntaxError GetSyntaxError(int x, int y) { return null; }

        public int StorePosition(Point position) { return storedPositions.Add(position); }
        /// <summary>
        /// An index that StorePosition never returned throws ArgumentOutOfRangeException from the
        /// ArrayList.
        /// </summary>
        public Point RestorePosition(int index) { return (Point)storedPositions[index]; }

        public void Navigate(int deltaX, int deltaY)
        {
            // Each coordinate stops at zero: Position (2, 0) moved by (-5, -1) becomes (0, 0).
            Position = new Point(Math.Max(0, Position.X + deltaX), Math.Max(0, Position.Y + deltaY));
        }

        public void TempHighlightBraces(Rectangle[] rects) { highlightedBraces = rects; }
        /// <summary>
        /// Braces count as highlighted while the last rectangles passed to TempHighlightBraces form
        /// a non-empty array.
        /// </summary>
        public bool DoHighlightBraces() { return highlightedBraces != null && highlightedBraces.Length > 0; }
    }
}
