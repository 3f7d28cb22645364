/*
 * Event argument types for grid cell formatting, item selection and item pasting, plus an
 * exception that carries only a message. The formatting arguments copy the column index, row
 * index, value, desired type and cell style from an existing formatting event, then add a property
 * name and a bound item.
 */
using System;
using System.Windows.Forms;

namespace Dranetra.Common
{
    public class CellFormattingExtEventArgs : DataGridViewCellFormattingEventArgs
    {
        public CellFormattingExtEventArgs(DataGridViewCellFormattingEventArgs e, string dataPropertyName, object dataBoundItem) : base(e.ColumnIndex, e.RowIndex, e.Value, e.DesiredType, e.CellStyle)
        {
            DataPropertyName = dataPropertyName;
            DataBoundItem = dataBoundItem;
        }
        public string DataPropertyName { get; private set; }
        public object DataBoundItem { get; private set; }
    }
    public class BeforeSelectItemEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }
    public class PastingItemEventArgs : EventArgs
    {
        public int SourceIndex { get; private set; }
        public object Entity { get; private set; }
        public bool CurrentCopy { get; private set; }
        /// <summary>
        /// Starts at -1 until a handler assigns an index, while the other settable flags here start
        /// as false.
        /// </summary>
        public int FinalIndex { get; set; } = -1;
        public bool StopPasting { get; set; }
        public PastingItemEventArgs(int sourceIndex, object entity, bool currentCopy)
        {
            SourceIndex = sourceIndex;
            Entity = entity;
            CurrentCopy = currentCopy;
        }
    }
    public class PastingJsonException : Exception
    {
        public PastingJsonException(string message) : base(message) { }
    }
}
