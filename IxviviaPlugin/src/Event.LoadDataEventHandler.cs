/*
 * Callback receiving stored plugin data together with task and host information.
 */
namespace Ixvivia.Plugin
{
    public delegate void LoadDataEventHandler(string taskPluginData, TaskBasicInfo taskInfo, IxviviaInfo ixviviaInfo);
}
