/*
 * Screenshot scope: a single element or the whole page.
 */
namespace Ixvivia.Plugin
{
    public enum ScreenshotType
    {
        Element,
        WholePage
    }
}
