/*
 * Turns the result of a page-script call into success, not-found and error values. Create either
 * records why the call failed or parses the reply JSON, treating a missing success or
 * xpathNotFound field as false.
 */
using Newtonsoft.Json.Linq;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 页面脚本操作的结果。脚本答复 JSON：{"success":..,"xpathNotFound":..,"error":".."}。
    /// </summary>
    public class JsMessage
    {
        public bool Success { get; private set; }
        public bool XPathNotFound { get; private set; }
        public bool HasError { get { return !string.IsNullOrEmpty(ErrorMessage); } }
        public string ErrorMessage { get; private set; }

        /// <summary>
        /// 由脚本调用的答复生成：调用失败时 message 是失败原因，成功时 result 是脚本返回的 JSON。
        /// </summary>
        public static JsMessage Create(bool success, object result, string message)
        {
            if (!success)
            {
                return new JsMessage { ErrorMessage = string.IsNullOrEmpty(message) ? "Script call failed." : message };
            }
            // Throws if the result is not a string holding a JSON object. A successful run sends
            // error as an empty string, so HasError stays false then.
            var json = JObject.Parse((string)result);
            return new JsMessage
            {
                Success = (bool?)json["success"] ?? false,
                XPathNotFound = (bool?)json["xpathNotFound"] ?? false,
                ErrorMessage = (string)json["error"],
            };
        }
    }
}
