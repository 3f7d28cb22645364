/*
 * Carries either an element's HTML or an image under an action name. CreateElementHtml leaves
 * IsImage false and ImageBytes null. CreateImage sets IsImage true and leaves ElementHtml as "",
 * so IsImage tells which payload is filled.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 元素操作数据
    /// </summary>
    [Serializable]
    public partial class ElementActionData
    {
        public string ActionName { get; private set; } = "";

        public string ElementHtml { get; private set; } = "";

        public bool IsImage { get; private set; }

        public byte[] ImageBytes { get; private set; }

        public static ElementActionData CreateElementHtml(string actionName, string elementHtml)
        {
            return new ElementActionData { ActionName = actionName, ElementHtml = elementHtml };
        }

        public static ElementActionData CreateImage(string actionName, byte[] imageBytes)
        {
            return new ElementActionData { ActionName = actionName, IsImage = true, ImageBytes = imageBytes };
        }
    }
}
