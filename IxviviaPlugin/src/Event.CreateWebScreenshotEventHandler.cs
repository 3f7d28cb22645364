/*
 * Callback that returns a web screenshot as a byte array.
 */
namespace Ixvivia.Plugin
{
    public delegate byte[] CreateWebScreenshotEventHandler(object sender, CreateWebScreenshotEventArgs e);
}
