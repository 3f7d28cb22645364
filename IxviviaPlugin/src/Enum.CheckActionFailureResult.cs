/*
 * Two-value outcome of a failure check: the action failed or did not.
 */
namespace Ixvivia.Plugin
{
    public enum CheckActionFailureResult
    {
        ActionFailed,
        ActionNotFailed
    }
}
