/*
 * Bit flags whose names match PluginBase's hook methods; GetRequiredOptionsByUI returns them,
 * combined with | as needed.
 */
using System;

namespace Ixvivia.Plugin
{
    [Flags]
    public enum RequiredOptions
    {
        None = 0,
        /// <summary>
        /// None is 0 and the first flag is 0x1 &lt;&lt; 1 = 2, so bit value 1 belongs to no member;
        /// the highest, SaveElementActionData, is 1 &lt;&lt; 19 = 524288.
        /// </summary>
        ProcessStartingUrl = 0x1 << 1,
        Login = 0x1 << 2,
        Visit = 0x1 << 3,
        PickNextLayerUrls = 0x1 << 4,
        ProcessNextPageUrl = 0x1 << 5,
        FilterNextLayerUrls = 0x1 << 6,
        ExtractResult = 0x1 << 7,
        ReplaceResult = 0x1 << 8,
        FilterResult = 0x1 << 9,
        ProcessResultRow = 0x1 << 10,
        PublishResultRow = 0x1 << 11,
        DownloadFile = 0x1 << 12,
        ProcessFile = 0x1 << 13,
        CheckHistoryUrl = 0x1 << 14,
        CheckActionFailure = 0x1 << 15,
        GetWebProxy = 0x1 << 16,
        SetInputParameter = 0x1 << 17,
        CheckSkipLayer = 0x1 << 18,
        SaveElementActionData = 0x1 << 19
    }
}
