/*
 * Result of SetInputParameter: success, or failure that stops element actions.
 */
namespace Ixvivia.Plugin
{
    public enum SetInputParameterResult
    {
        Success,
        FailedAndStopElementActions
    }
}
