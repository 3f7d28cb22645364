/*
 * Attribute holding a column header text, width and format string, all set only through its
 * constructors and read-only from outside afterward.
 */
using System;

namespace Dranetra.Common
{
    public class ColumnAttribute : Attribute
    {
        public string HeaderText { get; private set; }
        public int ColumnWidth { get; private set; }
        public string Format { get; private set; }
        public ColumnAttribute(string headerName, string format = "")
        {
            HeaderText = headerName;
            // Width defaults to 100 in this constructor; the format defaults to an empty string in
            // both constructors.
            ColumnWidth = 100;
            Format = format;
        }
        public ColumnAttribute(string headerName, int columnWidth, string format = "")
        {
            HeaderText = headerName;
            ColumnWidth = columnWidth;
            Format = format;
        }
    }
}
