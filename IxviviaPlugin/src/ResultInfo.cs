/*
 * Holds a read-only snapshot of extraction progress: the current iteration row, the row count, the
 * data column names and the number of results so far. All values come from Create, and the column
 * array is kept by reference.
 */
using System;

namespace Ixvivia.Plugin
{
    [Serializable]
    public partial class ResultInfo
    {
        public int IterationRowIndex { get; private set; }
        public int IterationRowCount { get; private set; }
        public string[] DataColumns { get; private set; }
        public int CurrentResultCount { get; private set; }

        private ResultInfo() { }

        public static ResultInfo Create(int iterationRowIndex, int iterationRowCount, string[] dataColumns, int currentResultCount)
        {
            return new ResultInfo
            {
                IterationRowIndex = iterationRowIndex,
                IterationRowCount = iterationRowCount,
                DataColumns = dataColumns,
                CurrentResultCount = currentResultCount
            };
        }
    }
}
