/*
 * Tracks brace positions in a text buffer, grouped by line, so that the brace matching a given
 * position can be found. The tracker is itself a sorted list of BraceLine entries ordered by line
 * number, and each BraceLine holds its own sorted list of BraceInfo values ordered by column.
 * AddBrace and RemoveBraces fill and empty a line, while BlockDeleting and PositionChanged keep
 * the stored line numbers in step with edits. FindClosingBrace and FindOpenBrace walk forward or
 * backward from a position, counting nesting for each brace kind. The small comparer classes
 * decide how the inherited searches and the re-sort compare entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Drawing;
using Ixvivia.Controls.TextEditor.Common;

namespace BraceMatching
{
    /// <summary>
    /// Entries must stay ordered by Line for the searches to work, so any method that changes line
    /// numbers re-sorts afterwards.
    /// </summary>
    internal class BraceTracker : Ixvivia.Controls.TextEditor.Common.SortList
    {
        #region Fields

        /// <summary>
        /// The comparers are held as object and cast to IComparer at each call. sortComparer orders
        /// two BraceLine entries, and the others compare an entry with an int key.
        /// </summary>
        private object sortComparer = new LineComparer();
        private object lineSearchComparer = new LineBelowComparer();
        private object braceSearchComparer = new ColumnLimitComparer();
        private object lineComparer = new LineIndexComparer();
        private object columnComparer = new ColumnComparer();

        #endregion // Fields

        #region Methods :: Public

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool BlockDeleting(Rectangle rect)
        {
            bool ret = false;
            int index;

            // The scan runs backward from the search result for rect.Bottom, so RemoveAt never
            // shifts an index that is still to be visited. Math.Min moves the start to the last
            // entry when the search index lies past the end.
            FindFirst(rect.Bottom, out index, (IComparer)lineComparer);
            if (index < 0)
                return ret;

            for (int i = Math.Min(index, Count - 1); i >= 0; --i)
            {
                BraceLine braceLine = LineAt(i);
                // Entries are in ascending line order, so once a line is above rect.Top, no
                // earlier entry can fall inside the block.
                if (braceLine.Line < rect.Top)
                    break;

                if (braceLine.Line <= rect.Bottom)
                {
                    ret = true;
                    RemoveAt(i);
                }
            }

            return ret;
        }

        public bool PositionChanged(int x, int y, int deltaX, int deltaY)
        {
            int index;
            int i;
            bool ret = false;

            // Only vertical movement changes what is stored, since entries record a line number
            // and not a column.
            if (deltaY == 0)
                return false;

            FindFirst(y, out index, (IComparer)lineComparer);
            if (index < 0)
                return false;

            for (i = index; i < Count; ++i)
            {
                BraceLine braceLine = LineAt(i);
                // X is fixed at 0 because only the line is tracked. UpdatePos decides from x, y
                // and the deltas whether this line moves, and writes the new Y back into pt.
                Point pt = new Point(0, braceLine.Line);
                if (!SortList.UpdatePos(x, y, deltaX, deltaY, ref pt, true))
                    continue;
                braceLine.Line = pt.Y;
                ret = true;
            }

            if (!ret)
                return false;

            // Shifted lines may now be out of order relative to untouched ones, so the list is
            // re-sorted by line before any further search.
            Sort((IComparer)sortComparer);
            return true;
        }

        #endregion // Methods :: Public

        #region Methods :: Braces

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddBrace(int y, int x, int braceIndex, bool open)
        {
            int index;
            BraceLine braceLine;

            // When no entry exists for line y, the index from the search is used as the insertion
            // point, which keeps the line order.
            if (FindLast(y, out index, (IComparer)lineComparer))
                braceLine = LineAt(index);
            else
            {
                braceLine = new BraceLine(y);
                Insert(index, braceLine);
            }

            // Within the line the brace is inserted by column, keeping BraceInfo values ordered
            // from left to right.
            braceLine.AddBrace(new BraceInfo(x, braceIndex, open), (IComparer)columnComparer);
        }

        public void RemoveBraces(int line)
        {
            int index;
            // The BraceLine entry itself stays in the tracker and is only emptied.
            if (FindLast(line, out index, (IComparer)lineComparer))
                LineAt(index).GetBraceList().Clear();
        }

        public bool FindBrace(Point position, out bool open)
        {
            int counter;
            BraceLine braceLine;
            int bracePos;

            if (FindLast(position.Y, out counter, (IComparer)lineComparer))
            {
                braceLine = LineAt(counter);
                // A brace is found here only on an exact column match.
                if (braceLine.FindBrace(position.X, out bracePos, (IComparer)columnComparer))
                {
                    // The list holds boxed BraceInfo values, so the cast yields a copy, which is
                    // only read.
                    open = ((BraceInfo)braceLine.GetBraceList()[bracePos]).IsOpen;
                    return true;
                }
            }

            open = false;
            return false;
        }

        public bool FindClosingBrace(ref Point position, ref int braceIndex, int bracesLen)
        {
            int counter, i;
            int[] openBraces;
            int line;
            BraceLine braceLine = null;
            BraceInfo brace;

            if (!FindLast(position.Y, out line, (IComparer)lineSearchComparer))
                return false;

            // There is one counter per brace kind, each starting at 1 for the brace the search
            // begins from. bracesLen must exceed every stored Index, or indexing the array throws.
            openBraces = new int[bracesLen];
            for (counter = 0; counter < openBraces.Length; ++counter)
                openBraces[counter] = 1;

            for ( ; line < Count; ++line)
            {
                braceLine = LineAt(line);

                int startPos = 0;
                if (braceLine.Line == position.Y)
                {
                    // On the starting line, braces at or before position.X are skipped, including
                    // the one at the cursor. If no such brace is found, the whole line is skipped.
                    if (braceLine.GetBraceList().FindLast(position.X, out counter, (IComparer)braceSearchComparer))
                        startPos = counter + 1;
                    else
                        startPos = braceLine.GetBraceList().Count;
                }

                for (i = startPos; i < braceLine.GetBraceList().Count; ++i)
                {
                    brace = (BraceInfo)braceLine.GetBraceList()[i];

                    // Opening braces deepen their kind's nesting and closing braces reduce it, so
                    // a count reaching zero marks the close that balances the starting brace of
                    // that kind. For example, from a '(' of kind 0 over "[ ] )", the '[' raises
                    // kind 1 to 2, the ']' lowers it to 1, and the ')' lowers kind 0 to 0 and
                    // matches.
                    if (brace.IsOpen)
                    {
                        ++openBraces[brace.Index];
                        continue;
                    }

                    if (--openBraces[brace.Index] != 0)
                        continue;

                    // A negative braceIndex accepts any kind; otherwise, balanced closes of other
                    // kinds are passed over.
                    if (braceIndex >= 0 && braceIndex != brace.Index)
                        continue;

                    // On success both ref parameters are overwritten with the match's column, line
                    // and kind.
                    position = new Point(brace.Column, braceLine.Line);
                    braceIndex = brace.Index;
                    return true;
                }
            }

            return false;
        }

        public bool FindOpenBrace(ref Point position, ref int braceIndex, int bracesLen)
        {
            int counter;
            int[] openBraces;
            int line;
            BraceLine braceLine = null;
            BraceInfo brace;

            if (!FindLast(position.Y, out line, (IComparer)lineSearchComparer))
                return false;

            // The counters work as in FindClosingBrace, but the scan walks lines and braces
            // backward, so closing braces raise a count and opening braces lower it.
            openBraces = new int[bracesLen];
            for (counter = 0; counter < openBraces.Length; ++counter)
                openBraces[counter] = 1;

            for ( ; line >= 0; --line)
            {
                braceLine = LineAt(line);

                int startPos;
                // On the starting line, the scan begins just before the brace found at or before
                // position.X, or skips the line when that search fails; lines above are scanned from
                // their last brace.
                if (braceLine.Line != position.Y)
                    startPos = braceLine.GetBraceList().Count - 1;
                else if (!braceLine.GetBraceList().FindLast(position.X, out startPos, (IComparer)braceSearchComparer))
                    startPos = -1;
                else
                    --startPos;

                for (counter = startPos; counter >= 0; --counter)
                {
                    brace = (BraceInfo)braceLine.GetBraceList()[counter];

                    if (!brace.IsOpen)
                    {
                        ++openBraces[brace.Index];
                        continue;
                    }

                    // A count reaching zero is the opening brace that balances the start, and
                    // braceIndex filters the kind as in FindClosingBrace.
                    if (--openBraces[brace.Index] != 0)
                        continue;

                    if (braceIndex >= 0 && braceIndex != brace.Index)
                        continue;

                    position = new Point(brace.Column, braceLine.Line);
                    braceIndex = brace.Index;
                    return true;
                }
            }
            return false;
        }
        #endregion // Methods :: Braces

        #region Methods :: Private

        /// <summary>
        /// The as cast gives null if the element is not a BraceLine.
        /// </summary>
        BraceLine LineAt(int index) => this[index] as BraceLine;
        #endregion // Methods :: Private
        #region Protected types

        /// <summary>
        /// Orders two BraceLine entries by ascending line; used only by Sort in PositionChanged.
        /// </summary>
        class LineComparer : IComparer //Line asc
        {
            #region IComparer Members
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int Compare(object x, object y) => ((BraceLine)x).Line - ((BraceLine)y).Line;

            #endregion
        }

        /// <summary>
        /// Returns 1 only when the int key is before the entry's line and 0 otherwise. Every line
        /// at or before the key therefore compares as equal and never as less.
        /// </summary>
        class LineBelowComparer : IComparer //Line
        {
            #region IComparer Members
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int Compare(object x, object y)
                => ((int)y < ((BraceLine)x).Line) ? 1 : 0;
            #endregion
        }


        /// <summary>
        /// Compares an entry's line with an int key: negative, zero or positive as the line is
        /// before, at or after the key.
        /// </summary>
        class LineIndexComparer : IComparer //Line
        {
            #region IComparer Members
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int Compare(object x, object y)
                => ((BraceLine)x).Line - (int)y;
            #endregion
        }


        /// <summary>
        /// Compares a brace's column with an int key: negative, zero or positive as the column is
        /// before, at or after the key.
        /// </summary>
        class ColumnComparer : IComparer
        {
            #region IComparer Members
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int Compare(object x, object y) => ((BraceInfo)x).Column - (int)y;
            #endregion
        }


        /// <summary>
        /// Works like LineBelowComparer but on columns: braces at or before the key column compare
        /// as equal, and those after it as greater.
        /// </summary>
        class ColumnLimitComparer : IComparer
        {
            #region IComparer Members
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int Compare(object x, object y)
                => ((int)y < ((BraceInfo)x).Column) ? 1 : 0;
            #endregion
        }

        /// <summary>
        /// One brace occurrence: its column, whether it opens, and Index, the brace kind, which
        /// also indexes the nesting counters in the find methods.
        /// </summary>
        struct BraceInfo //Brace
        {
            public int Column;
            public bool IsOpen;
            public int Index;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public BraceInfo(int x, int braceIndex, bool open)
            {
                Column = x;
                Index = braceIndex;
                IsOpen = open;

            }
        }


        /// <summary>
        /// Holds all braces recorded on one line. Line is rewritten by PositionChanged when edits
        /// shift the text.
        /// </summary>
        class BraceLine //Line
        {
            private SortList braces;
            private int lineNumber;

            #region Constructor

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public BraceLine(int line)
            {
                Line = line;
                braces = new SortList();
            }

            #endregion // Constructor

            #region Methods :: Public

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool FindBrace(int x, out int index, IComparer comparer) => braces.FindExact(x, out index, comparer);
            #endregion // Methods :: Public

            #region Methods :: Braces
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void AddBrace(BraceInfo brace, IComparer comparer)
            {
                int i;

                // The search result is used as the insertion point and its return value is
                // ignored, so a brace at a column already present is still inserted.
                braces.FindLast(brace.Column, out i, comparer);
                braces.Insert(i, brace);
            }
            #endregion // Methods :: Braces


            #region Properties :: Public
            public int Line { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => lineNumber; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set => lineNumber = value; }
            #endregion // Properties :: Public
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Runtime.CompilerServices.SpecialName]
            public SortList GetBraceList()
            {
                return braces;
            }
        }

        #endregion // Protected Types
    }
}
