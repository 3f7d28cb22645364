/*
 * Event arguments for what a page reports: the element under the mouse with its frame, XPaths and
 * HTML, a pressed key, or a change in loading state. All values are fixed by the constructors.
 */
using System;
using System.Windows.Forms;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 页面报告鼠标下的元素。
    /// </summary>
    public class ShowElementXPathEventArgs : EventArgs
    {
        public ShowElementXPathEventArgs(int frameIndex, string fullXPath, string shortXPath, string elementHtml)
        {
            FrameIndex = frameIndex;
            FullXPath = fullXPath;
            ShortXPath = shortXPath;
            ElementHtml = elementHtml;
        }

        /// <summary>
        /// 元素所在子框架的序号，主页面为 -1。
        /// </summary>
        public int FrameIndex { get; }
        public string FullXPath { get; }
        /// <summary>
        /// XPathRangeManager falls back to FullXPath when this is null or empty.
        /// </summary>
        public string ShortXPath { get; }
        public string ElementHtml { get; }
    }

    /// <summary>
    /// 页面中按下了键。
    /// </summary>
    public class DocumentKeyDownEventArgs : EventArgs
    {
        public DocumentKeyDownEventArgs(Keys keyCode) { KeyCode = keyCode; }
        /// <summary>
        /// A Windows Forms key code, so handlers can compare it directly with Keys members.
        /// </summary>
        public Keys KeyCode { get; }
    }

    public class IsLoadingChangedEventArgs : EventArgs
    {
        public IsLoadingChangedEventArgs(bool isLoading) { IsLoading = isLoading; }
        public bool IsLoading { get; }
    }
}
