/*
 * Distinguishes a click that opens the next layer from one that turns the page.
 */
namespace Ixvivia.Plugin
{
    public enum ClickType
    {
        NextLayer,
        NextPage
    }
}
