/*
 * Why extraction failed; None means no failure, the rest name the failing step.
 */
namespace Ixvivia.Plugin
{
    public enum ExtractingFailedReason
    {
        None,
        ExtractionRangeNoContent,
        IterationExtractionFailed,
        EssentialExtractionFailed,
        AllFieldExtractionFailed
    }
}
