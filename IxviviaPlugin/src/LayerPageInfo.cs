/*
 * Ties a LayerInfo to the UrlInfo of one page in that layer. It also records the page number,
 * whether the page is the last one, and whether its next-page URL should be picked.
 */
using System;

namespace Ixvivia.Plugin
{
    [Serializable]
    public class LayerPageInfo
    {
        public LayerInfo Layer { get; private set; }
        public UrlInfo UrlInfo { get; private set; }
        public bool PickNextPageUrl { get; private set; }
        public bool IsLastPage { get; private set; }
        public int PageNumber { get; private set; }

        private LayerPageInfo() { }

        public static LayerPageInfo Create(LayerInfo layer, UrlInfo urlInfo, bool pickNextPageUrl, bool isLastPage, int pageNumber)
        {
            return new LayerPageInfo
            {
                Layer = layer,
                UrlInfo = urlInfo,
                PickNextPageUrl = pickNextPageUrl,
                IsLastPage = isLastPage,
                PageNumber = pageNumber
            };
        }
    }
}
