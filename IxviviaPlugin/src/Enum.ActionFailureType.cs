/*
 * Names the four stages at which an action can be reported failed.
 */
namespace Ixvivia.Plugin
{
    public enum ActionFailureType
    {
        RequestingFailed,
        PickingFailed,
        ExtractingFailed,
        LoadingFailed
    }
}
