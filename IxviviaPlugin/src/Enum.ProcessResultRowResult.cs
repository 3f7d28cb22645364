/*
 * Verdict returned by ProcessResultRow: retain the rows, abandon them, or abandon and show.
 */
namespace Ixvivia.Plugin
{
    public enum ProcessResultRowResult
    {
        RetainResultRow,
        AbandonResultRow,
        AbandonResultRowAndShowResult
    }
}
