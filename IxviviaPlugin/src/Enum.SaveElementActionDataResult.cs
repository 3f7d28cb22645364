/*
 * Result of SaveElementActionData: success, or failure that stops element actions.
 */
namespace Ixvivia.Plugin
{
    public enum SaveElementActionDataResult
    {
        Success,
        FailedAndStopElementActions
    }
}
