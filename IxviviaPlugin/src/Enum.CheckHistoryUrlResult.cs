/*
 * Two-value answer to whether a URL already appears in history.
 */
namespace Ixvivia.Plugin
{
    public enum CheckHistoryUrlResult
    {
        HistoryUrlExisted,
        HistoryUrlNotExisted
    }
}
