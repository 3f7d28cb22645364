/*
 * Callback that may replace the plugin data string through its ref parameter.
 */
namespace Ixvivia.Plugin
{
    public delegate void SaveDataEventHandler(ref string taskPluginData);
}
