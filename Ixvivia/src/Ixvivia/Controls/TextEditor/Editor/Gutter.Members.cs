/*
 * Keeps the gutter's appearance settings, copies them from any IGutter, paints its background and
 * tells whether a point lies inside it. Its width counts only while Visible is true, so GetWidth,
 * hit testing and painting all go to zero width for a hidden gutter. Click and DoubleClick fire
 * only when a caller invokes OnClick or OnDoubleClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvivia.Controls.TextEditor.Editor
{
    /// <summary>
    /// The strip left of the text. It holds the settings a layout gives it; the editor here
    /// draws no line numbers, bookmarks or outline buttons, so it has no such areas.
    /// </summary>
    public partial class Gutter
    {
        public int Width { get; set; } = 20;
        public Brush Brush { get; set; } = new SolidBrush(SystemColors.Control);
        public Pen Pen { get; set; } = new Pen(SystemColors.ControlDark);
        public bool Visible { get; set; } = true;
        public GutterOptions Options { get; set; }
        public int LineNumbersStart { get; set; } = 1;
        public int LineNumbersLeftIndent { get; set; }
        public int LineNumbersRightIndent { get; set; }
        public Color LineNumbersForeColor { get; set; } = SystemColors.WindowText;
        public Color LineNumbersBackColor { get; set; } = SystemColors.Window;
        public StringAlignment LineNumbersAlignment { get; set; } = StringAlignment.Far;
        public Color UserMarginForeColor { get; set; } = SystemColors.WindowText;
        public Color UserMarginBackColor { get; set; } = SystemColors.Window;
        public string UserMarginText { get; set; } = string.Empty;
        public int UserMarginWidth { get; set; }
        public int OutliningLeftIndent { get; set; }
        public int OutliningRightIndent { get; set; }
        /// <summary>
        /// Both image indexes default to -1, which is not the index of any ImageList entry.
        /// </summary>
        public int BookMarkImageIndex { get; set; } = -1;
        public int WrapImageIndex { get; set; } = -1;
        public ImageList Images { get; set; }
        public bool DrawLineBookmarks { get; set; }
        public bool ShowBookmarkHints { get; set; }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event DrawUserMarginEvent DrawUserMargin;

        /// <summary>
        /// Width is kept while the gutter is hidden, so showing it again brings back the old width;
        /// layout code should use this method rather than Width.
        /// </summary>
        public int GetWidth() { return Visible ? Width : 0; }

        /// <summary>
        /// Only x is tested, against the half-open range from 0 to GetWidth(); y is ignored. With
        /// Width 20, x = 19 is on the gutter and x = 20 is not, and a hidden gutter matches no x.
        /// </summary>
        public bool IsMouseOnGutter(int x, int y) { return x >= 0 && x < GetWidth(); }
        public bool IsMouseOnLineNumberArea(int x, int y) { return false; }
        public bool IsMouseOnLineModificatorArea(int x, int y) { return false; }
        public bool IsMouseOnOutlineArea(int x, int y) { return false; }
        public bool IsMouseOnOutlineImage(int x, int y) { return false; }

        /// <summary>
        /// Copies every IGutter value except Brush and Pen, which keep their current objects;
        /// ShowBookmarkHints is not part of IGutter and is also left as it is.
        /// </summary>
        public void Assign(IGutter source)
        {
            Width = source.Width;
            Visible = source.Visible;
            Options = source.Options;
            LineNumbersStart = source.LineNumbersStart;
            LineNumbersLeftIndent = source.LineNumbersLeftIndent;
            LineNumbersRightIndent = source.LineNumbersRightIndent;
            LineNumbersForeColor = source.LineNumbersForeColor;
            LineNumbersBackColor = source.LineNumbersBackColor;
            LineNumbersAlignment = source.LineNumbersAlignment;
            UserMarginForeColor = source.UserMarginForeColor;
            UserMarginBackColor = source.UserMarginBackColor;
            UserMarginText = source.UserMarginText;
            UserMarginWidth = source.UserMarginWidth;
            OutliningLeftIndent = source.OutliningLeftIndent;
            OutliningRightIndent = source.OutliningRightIndent;
            BookMarkImageIndex = source.BookMarkImageIndex;
            WrapImageIndex = source.WrapImageIndex;
            Images = source.Images;
            DrawLineBookmarks = source.DrawLineBookmarks;
        }

        /// <summary>Fills the gutter's part of rect with its brush colour.</summary>
        public void Paint(IPainter painter, Rectangle rect, int startLine)
        {
            // The cast requires Brush to be a SolidBrush; any other brush type set through the
            // Brush property throws InvalidCastException here.
            painter.BackColor = ((SolidBrush)Brush).Color;
            // The fill is capped at rect's width, so a narrow rect is not overrun: with Width 20
            // and a rect 12 pixels wide, 12 pixels are filled.
            painter.FillRectangle(new Rectangle(rect.Left, rect.Top, Math.Min(GetWidth(), rect.Width), rect.Height));
        }

        public void OnClick(EventArgs e) { Click?.Invoke(this, e); }
        public void OnDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
    }
}
