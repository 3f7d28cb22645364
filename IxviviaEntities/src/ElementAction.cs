/*
 * Holds, as plain properties with Column attributes, one action to perform on an element that an
 * XPath locates in a named layer. It also lists the kinds of action and has the settings for
 * waiting afterwards.
 */
using Dranetra.Common;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 页面元素操作：进入某层页面后，对 XPath 指定的元素依次执行的动作（点击、输入等）。
    /// </summary>
    public class ElementAction
    {
        [Column("Name", 120)]
        public string Name { get; set; }

        /// <summary>
        /// 操作所在的层（导航规则名）。
        /// </summary>
        [Column("Layer", 100)]
        public string Layer { get; set; }

        [Column("Element XPath", 300)]
        public string ElementXPath { get; set; }

        [Column("Action", 100)]
        public ElementActionType ActionType { get; set; }

        /// <summary>
        /// 设置属性值时的属性名。
        /// </summary>
        [Column("Attribute", 90)]
        public string AttributeName { get; set; }

        /// <summary>
        /// 输入的文本、属性值或要选的列表项。
        /// </summary>
        [Column("Value", 120)]
        public string DefaultValue { get; set; }

        /// <summary>
        /// 操作后出现的是弹出层，作为新的一层页面。
        /// </summary>
        [Column("Popup layer", 80)]
        public bool AsPopupLayer { get; set; }

        /// <summary>
        /// 操作后等待的毫秒数。
        /// </summary>
        [Column("Delay (ms)", 80)]
        public int DelayTime { get; set; }

        /// <summary>
        /// 页面中已出现下一操作的元素时不再等待。
        /// </summary>
        [Column("End delay early", 100)]
        public bool EndDelayIfContainNextXPath { get; set; }
    }

    /// <summary>
    /// Members take implicit values 0 to 4 in declaration order, so inserting one in the middle
    /// would change the number of every member after it.
    /// </summary>
    public enum ElementActionType
    {
        Click,
        SetText,
        /// <summary>
        /// 聚焦元素后经剪贴板粘贴文本。
        /// </summary>
        PasteText,
        SetAttributeValue,
        SelectListItem,
    }
}
