/*
 * Event data sent from the rule editors to the extraction window. TestXPathEventArgs carries an
 * XPath to try in the page, with flags to keep earlier highlights and to click afterwards.
 * TestElementActionEventArgs carries a snapshot of one element action's fields together with the
 * kind of test to run.
 */
using System;
using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 可视化编辑器请求在页面中试一个 XPath：高亮它匹配的元素，或点击它。
    /// </summary>
    public class TestXPathEventArgs : EventArgs
    {
        public string XPath { get; private set; }

        /// <summary>
        /// 保留之前的高亮，一起显示。
        /// </summary>
        public bool MultiHighlight { get; private set; }

        /// <summary>
        /// 高亮后再点击元素。
        /// </summary>
        public bool ClickElement { get; private set; }

        /// <summary>
        /// This is the only way to set the values, since the setters are private. clickElement
        /// defaults to false, so plain highlight requests can leave it out.
        /// </summary>
        public static TestXPathEventArgs Create(string xpath, bool multiHighlight, bool clickElement = false)
        {
            return new TestXPathEventArgs { XPath = xpath, MultiHighlight = multiHighlight, ClickElement = clickElement };
        }
    }

    public enum TestElementActionType
    {
        /// <summary>
        /// 只高亮元素。
        /// </summary>
        Highlight,
        /// <summary>
        /// 执行选中的一个操作。
        /// </summary>
        Perform,
        /// <summary>
        /// 依次执行全部操作。
        /// </summary>
        PerformAll,
    }

    /// <summary>
    /// 元素操作编辑器请求在页面中试操作。
    /// </summary>
    public class TestElementActionEventArgs : EventArgs
    {
        /// <summary>
        /// The action's fields are copied into read-only properties, so the handler sees the values
        /// as they were when the event was raised, even if the rule is edited later. A null action
        /// throws at the first field read.
        /// </summary>
        public TestElementActionEventArgs(TestElementActionType testElementActionType, ElementAction action)
        {
            TestElementActionType = testElementActionType;
            ElementXPath = action.ElementXPath;
            ActionType = action.ActionType;
            AttributeName = action.AttributeName;
            DefaultValue = action.DefaultValue;
            AsPopupLayer = action.AsPopupLayer;
        }

        public TestElementActionType TestElementActionType { get; }
        public string ElementXPath { get; }
        public ElementActionType ActionType { get; }
        public string AttributeName { get; }
        public string DefaultValue { get; }
        public bool AsPopupLayer { get; }
    }
}
