/*
 * Keys for browser cache entries: Depth and VirtualDepth.
 */
namespace Ixvivia.Plugin
{
    public enum WebBrowserCacheKey
    {
        Depth,
        VirtualDepth
    }
}
