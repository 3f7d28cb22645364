/*
 * Bundles a layer, its address and the page HTML into one serializable object, built only through
 * Create because the constructor is private.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// Pairs a layer and its address with the page HTML.
    /// </summary>
    [Serializable]
    public partial class LayerHtmlInfo
    {
        public LayerInfo Layer { get; private set; }
        public UrlInfo UrlInfo { get; private set; }
        public string HtmlText { get; private set; }

        private LayerHtmlInfo() { }

        /// <summary>
        /// Arguments are stored as given, and null is not rejected.
        /// </summary>
        public static LayerHtmlInfo Create(LayerInfo layer, UrlInfo urlInfo, string htmlText)
        {
            return new LayerHtmlInfo
            {
                Layer = layer,
                UrlInfo = urlInfo,
                HtmlText = htmlText
            };
        }
    }
}
