/*
 * Handler type for PluginBase's Log event, receiving each log entry.
 */
namespace Ixvivia.Plugin
{
    public delegate void LogEventHandler(object sender, LogEventArgs e);
}
