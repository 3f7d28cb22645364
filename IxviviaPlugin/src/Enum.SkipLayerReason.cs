/*
 * Why a layer is skipped: finished, URL picking failed, or captcha present.
 */
namespace Ixvivia.Plugin
{
    public enum SkipLayerReason
    {
        CurrentLayerFinished,
        PickingNextLayerUrlsFaield,
        ContainTargetLayerCaptchaImage
    }
}
