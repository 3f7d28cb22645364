/*
 * Holds shared pieces of the text editor: interfaces for a control and a start/end range, OS
 * services, a sorted list with binary searches, a list of ranges, display and internal style
 * names, and a colour picker. In OSUtils only the mouse-struct read, the cursor swap, the low-word
 * split and the repaint do work; the hook, message and device-context calls hand back zero or
 * false. SortList keeps no order itself: its searches assume the items are already sorted for the
 * comparer passed in. RangeList's FindRange reads TopRange, which must hold SortRange entries in
 * that order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Ixvivia.Controls.TextEditor.Common
{
    public interface IControl
    {
        int Left { get; }
        int Top { get; }
        int Width { get; set; }
        int Height { get; set; }
        bool Visible { set; }
        void Invalidate();
        Point PointToClient(Point point);
    }

    public interface IRange
    {
        Point StartPoint { get; set; }
        Point EndPoint { get; set; }
    }

    public enum EditBorderStyle { None, FixedSingle, Fixed3D }

    public enum XPThemeName { None }

    public delegate IntPtr HookHandler(int nCode, IntPtr wParam, IntPtr lParam);

    /// <summary>
    /// Window and hook services. Windows hooks and device contexts do not exist under Mono, so
    /// those calls report failure the way the Win32 calls do (zero handles, false).
    /// </summary>
    public static class OSUtils
    {
        /// <summary>Reads pt and hwnd of the MOUSEHOOKSTRUCT at lParam.</summary>
        public static IntPtr GetMouseHookHandle(IntPtr lParam, out Point pt)
        {
            // MOUSEHOOKSTRUCT begins with a POINT of two 32-bit ints at offsets 0 and 4, followed
            // by the window handle at offset 8.
            pt = new Point(Marshal.ReadInt32(lParam), Marshal.ReadInt32(lParam, 4));
            return Marshal.ReadIntPtr(lParam, 8);
        }

        /// <summary>
        /// The handler is not stored, so it is never called from here; callers get the zero handle
        /// a failed hook install returns.
        /// </summary>
        public static IntPtr SetMouseHook(HookHandler handler) { return IntPtr.Zero; }

        public static bool ReleaseHook(IntPtr hook) { return false; }

        public static IntPtr CallNextHook(IntPtr hook, int nCode, IntPtr wParam, IntPtr lParam) { return IntPtr.Zero; }

        /// <summary>WM_MOUSEFIRST (0x200) to WM_MOUSELAST (0x20E).</summary>
        public static bool IsMouseMsg(int msg) { return msg >= 0x200 && msg <= 0x20E; }

        /// <summary>
        /// Nothing is delivered; the result is always zero.
        /// </summary>
        public static IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam) { return IntPtr.Zero; }

        /// <summary>
        /// No pixels are moved: x and y are ignored and the control behind hwnd repaints rect
        /// instead. A handle that is no WinForms control makes FromHandle return null, so nothing
        /// happens.
        /// </summary>
        public static void ScrollWindow(IntPtr hwnd, int x, int y, Rectangle rect)
        {
            Control.FromHandle(hwnd)?.Invalidate(rect);
        }

        public static IntPtr SetCursor(IntPtr cursor)
        {
            // The previous cursor's handle is returned so a caller can put it back; zero when
            // there was none.
            IntPtr old = Cursor.Current == null ? IntPtr.Zero : Cursor.Current.Handle;
            Cursor.Current = new Cursor(cursor);
            return old;
        }

        /// <summary>
        /// The low 16 bits are read as signed, so 0x0001FFFF gives -1 and 0x00010005 gives 5.
        /// </summary>
        public static short LoWord(IntPtr value) { return (short)(value.ToInt64() & 0xFFFF); }

        public static IntPtr GetWindowDC(IntPtr hwnd) { return IntPtr.Zero; }

        public static int ExcludeClipRect(IntPtr hdc, int left, int top, int right, int bottom) { return 0; }

        public static int ReleaseDC(IntPtr hwnd, IntPtr hdc) { return 0; }
    }

    /// <summary>No visual styles theme is read here: the edit border is the control's own.</summary>
    public static class XPThemes
    {
        /// <summary>
        /// Always None, whatever the system theme.
        /// </summary>
        public static XPThemeName CurrentTheme { get { return XPThemeName.None; } }

        public static void DrawEditBorder(IntPtr dc, Rectangle rect) { }
    }

    /// <summary>
    /// A list kept in the order of its comparers. The Find methods search it by binary search with
    /// comparer.Compare(item, key); index is the found position, else the insertion point.
    /// </summary>
    public class SortList : ArrayList
    {
        /// <summary>
        /// Finds the first item equal to key (a lower bound): each equal probe moves hi below it,
        /// so lo ends on the leftmost match. For [1,3,3,5] and key 3 the probes are index 1 (equal,
        /// hi=0), then 0 (less, lo=1): index 1, true. For key 4 lo ends at 3, the insertion point,
        /// with false. An empty list gives index 0 and false.
        /// </summary>
        public bool FindFirst(object key, out int index, IComparer comparer)
        {
            bool found = false;
            int lo = 0, hi = Count - 1;
            while (lo <= hi)
            {
                int mid = (lo + hi) / 2;
                int c = comparer.Compare(this[mid], key);
                if (c < 0)
                    lo = mid + 1;
                else
                {
                    found |= c == 0;
                    hi = mid - 1;
                }
            }
            index = lo;
            return found;
        }

        /// <summary>
        /// Finds the last item equal to key: equal probes move lo past them, so lo ends one after
        /// the last match. For [1,3,3,5] and key 3, probes at 1 and 2 are equal and 3 is greater,
        /// so lo is 3 and index 2. With no match lo is already the insertion point after every
        /// smaller item and is returned as is.
        /// </summary>
        public bool FindLast(object key, out int index, IComparer comparer)
        {
            bool found = false;
            int lo = 0, hi = Count - 1;
            while (lo <= hi)
            {
                int mid = (lo + hi) / 2;
                int c = comparer.Compare(this[mid], key);
                if (c > 0)
                    hi = mid - 1;
                else
                {
                    found |= c == 0;
                    lo = mid + 1;
                }
            }
            index = found ? lo - 1 : lo;
            return found;
        }

        /// <summary>
        /// Stops at the first probe that compares equal, so among equal items the index may be any
        /// of them, not necessarily the first or last.
        /// </summary>
        public bool FindExact(object key, out int index, IComparer comparer)
        {
            int lo = 0, hi = Count - 1;
            while (lo <= hi)
            {
                int mid = (lo + hi) / 2;
                int c = comparer.Compare(this[mid], key);
                if (c == 0)
                {
                    index = mid;
                    return true;
                }
                if (c < 0)
                    lo = mid + 1;
                else
                    hi = mid - 1;
            }
            index = lo;
            return false;
        }

        /// <summary>
        /// Moves pt by (dX, dY) for a change at (x, y); a point before (x, y), or at it unless
        /// endPos, stays. Returns whether pt moved.
        /// </summary>
        public static bool UpdatePos(int x, int y, int dX, int dY, ref Point pt, bool endPos)
        {
            // Points on an earlier line, earlier on the same line, or exactly at (x, y) when it is
            // a start point stay unchanged.
            if (pt.Y < y || (pt.Y == y && (pt.X < x || (pt.X == x && !endPos))))
                return false;
            // Only points on the change's own line shift sideways. Max clamps a point inside
            // deleted text onto the change point: with x=5 and dX=-4, X 7 becomes 5, not 3.
            if (pt.Y == y)
                pt.X = Math.Max(x, pt.X + dX);
            pt.Y = Math.Max(y, pt.Y + dY);
            return true;
        }
    }

    public class Range : IRange
    {
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }
    }

    /// <summary>
    /// Pairs a range with an index; FindRange expects TopRange to hold these.
    /// </summary>
    public class SortRange
    {
        public SortRange(IRange range, int index)
        {
            Range = range;
            Index = index;
        }

        public IRange Range { get; }
        public int Index { get; }
    }

    /// <summary>Ranges in the order added; TopRange indexes them for FindRange.</summary>
    public class RangeList : SortList
    {
        /// <summary>
        /// A second list, searched by FindRange; the ranges themselves stay in the order added.
        /// </summary>
        public SortList TopRange { get; } = new SortList();

        protected virtual bool UpdatePosition(IRange range, int x, int y, int deltaX, int deltaY)
        {
            Point start = range.StartPoint, end = range.EndPoint;
            // The non-short-circuit | makes both ends update even when the start already moved.
            // The start uses endPos false and the end true, so text inserted exactly at either
            // boundary ends up inside the range.
            bool moved = UpdatePos(x, y, deltaX, deltaY, ref start, false) | UpdatePos(x, y, deltaX, deltaY, ref end, true);
            range.StartPoint = start;
            range.EndPoint = end;
            return moved;
        }

        public object FindRange(Point point, IComparer comparer)
        {
            // FindLast picks the last entry the comparer calls equal to the point; the comparer
            // receives a SortRange and a Point. No match gives null.
            return TopRange.FindLast(point, out int index, comparer) ? ((SortRange)TopRange[index]).Range : null;
        }
    }

    /// <summary>
    /// Each style kind has a display name and a lower-case internal name.
    /// </summary>
    public static class StringConsts
    {
        public const string IdentsName = "Identifiers";
        public const string IdentsInternalName = "idents";
        public const string NumbersName = "Numbers";
        public const string NumbersInternalName = "numbers";
        public const string ReswordsName = "Reserved Words";
        public const string ReswordsInternalName = "reswords";
        public const string CommentsName = "Comments";
        public const string CommentsInternalName = "comments";
        public const string StringsName = "Strings";
        public const string StringsInternalName = "strings";
        public const string WhiteSpaceName = "Whitespace";
        public const string WhiteSpaceInternalName = "whitespace";
        public const string DirectivesName = "Directives";
        public const string DirectivesInternalName = "directives";
        public const string XMLCommentsName = "XML Comments";
        public const string XMLCommentsInternalName = "xmlcomments";
        public const string HTMLTagsName = "HTML Tags";
        public const string HTMLTagsInternalName = "htmltags";
        public const string LineNumbersName = "Line Numbers";
        public const string LineNumbersInternalName = "linenumbers";
        public const string HyperTextName = "Hypertext";
        public const string HyperTextInternalName = "hypertext";
        public const string MisspelledWordsName = "Misspelled Words";
        public const string MisspelledWordsInternalName = "misspelledwords";
    }

    /// <summary>A drop-down list of the known colours, each drawn with a swatch.</summary>
    public class ColorBox : ComboBox
    {
        public ColorBox(IContainer container)
        {
            // Joining the container lets it dispose the box along with its other components.
            container.Add(this);
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
            // Known colours go in KnownColor order, with system colours such as WindowText
            // skipped.
            foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
            {
                Color color = Color.FromKnownColor(known);
                if (!color.IsSystemColor)
                    Items.Add(color);
            }
        }

        public Color SelectedColor
        {
            // Color.Empty stands for no selection.
            get { return SelectedItem is Color color ? color : Color.Empty; }
            set
            {
                // An unlisted colour is added first. Items.Contains uses Color equality, which
                // also compares names, so Color.FromArgb(255, 0, 0) is added next to Red.
                if (!value.IsEmpty && !Items.Contains(value))
                    Items.Add(value);
                // Empty clears the selection.
                SelectedItem = value.IsEmpty ? null : (object)value;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to draw, such as the closed box with nothing
            // selected; only background and focus are painted then.
            if (e.Index >= 0)
            {
                Color color = (Color)Items[e.Index];
                // A 20-pixel swatch inset 2 pixels, with the colour's name drawn 26 pixels from
                // the left.
                using (SolidBrush brush = new SolidBrush(color))
                    e.Graphics.FillRectangle(brush, e.Bounds.X + 2, e.Bounds.Y + 2, 20, e.Bounds.Height - 4);
                TextRenderer.DrawText(e.Graphics, color.Name, e.Font, new Point(e.Bounds.X + 26, e.Bounds.Y), e.ForeColor);
            }
            e.DrawFocusRectangle();
        }
    }
}
