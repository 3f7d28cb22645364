/*
 * Two ways of loading a cached click: load HTML and URL, or navigate first.
 */
namespace Ixvivia.Plugin
{
    public enum ClickCacheLoadMode
    {
        LoadHtmlAndUrl,
        NavigateBeforeClick
    }
}
