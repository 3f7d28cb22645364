/*
 * Holds immutable settings for one crawl layer: its name and depth, plus flags for first layer,
 * terminator, and whether next-layer or next-page elements are clicked.
 */
using System;

namespace Ixvivia.Plugin
{
    [Serializable]
    public class LayerInfo
    {
        public string LayerName { get; private set; }
        public bool IsFirstLayer { get; private set; }
        public bool IsTerminator { get; private set; }
        public bool ClickNextLayerXPath { get; private set; }
        public bool ClickNextPageXPath { get; private set; }
        public int Depth { get; private set; } = 1;

        private LayerInfo() { }

        /// <summary>
        /// Positional callers pass the four flags in this order: first layer, terminator, click for
        /// next layer, click for next page.
        /// </summary>
        public static LayerInfo Create(string layerName, int depth, bool isFirstLayer, bool isTerminator, bool clickNextLayerXPath, bool clickNextPageXPath)
        {
            return new LayerInfo
            {
                LayerName = layerName,
                Depth = depth,
                IsFirstLayer = isFirstLayer,
                IsTerminator = isTerminator,
                ClickNextLayerXPath = clickNextLayerXPath,
                ClickNextPageXPath = clickNextPageXPath
            };
        }
    }
}
