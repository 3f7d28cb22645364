/*
 * Filter verdict: keep the row, drop it, or keep it and filter on.
 */
namespace Ixvivia.Plugin
{
    public enum FilterResultResult
    {
        RetainResultRow,
        AbandonResultRow,
        RetainResultAndContinueFilter
    }
}
