/*
 * Occasion passed to PluginBase.Dispose: task paused, stopped or finished, or publishing stopped
 * or finished.
 */
namespace Ixvivia.Plugin
{
    public enum PluginDisposeOccasion
    {
        PauseTask,
        StopTask,
        FinishTask,
        StopPublishResult,
        FinishPublishResult
    }
}
