/*
 * Why loading failed; None means no failure, the rest name specific causes.
 */
namespace Ixvivia.Plugin
{
    public enum LoadingFailedReason
    {
        None,
        FindSuccessFlagFailed,
        IEWaitingReadyStateTimeout,
        ClickXPathNotExisting,
        BrowserPageBlank,
        CefConnectionFailed
    }
}
