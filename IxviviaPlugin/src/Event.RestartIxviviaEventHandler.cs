/*
 * Handler type for PluginBase's RestartIxvivia event.
 */
namespace Ixvivia.Plugin
{
    public delegate void RestartIxviviaEventHandler(object sender, RestartIxviviaEventArgs e);
}
