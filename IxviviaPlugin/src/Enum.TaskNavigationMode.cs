/*
 * Task traversal order: depth-first or breadth-first.
 */
namespace Ixvivia.Plugin
{
    public enum TaskNavigationMode
    {
        DepthFirst,
        BreadthFirst
    }
}
