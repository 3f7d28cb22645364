/*
 * Why picking failed: no failure, empty picking range, or next-layer URL failure.
 */
namespace Ixvivia.Plugin
{
    public enum PickingFailedReason
    {
        None,
        PickingRangeNoContent,
        PickingNextLayerUrlFailed
    }
}
