/*
 * Parses and builds frame-qualified XPaths, converting between the 1-based frame number in the
 * text and the 0-based index the browsers take. For example, Create(2, "/html/body/div[1]") gives
 * "frame[3]:/html/body/div[1]", which Parse turns back into index 2.
 */
namespace Ixvivia.Entities
{
    /// <summary>
    /// 带框架的 XPath："frame[N]:" 加元素 XPath（N 从 1 起，* 为任一子框架）；没有前缀的是主页面元素。
    /// </summary>
    public class FrameXPath
    {
        private const string Prefix = "frame[";
        private const string Separator = "]:";

        /// <summary>
        /// 子框架序号（从 0 起），主页面为 -1，通配时也为 -1。
        /// </summary>
        public int FrameIndex { get; private set; } = -1;

        /// <summary>
        /// 是否在任一子框架中查找。
        /// </summary>
        public bool UseSubFrameWildcard { get; private set; }

        /// <summary>
        /// 去掉框架前缀的元素 XPath。
        /// </summary>
        public string FullElementXPath { get; private set; }

        public static FrameXPath Parse(string xpath)
        {
            var frameXPath = new FrameXPath { FullElementXPath = xpath };
            int end = xpath == null ? -1 : xpath.IndexOf(Separator);
            // A separator at position 0 or a missing prefix leaves the whole string as a main-page
            // XPath. "frame[x]:" and "frame[0]:" are stripped but both leave index -1.
            if (end > 0 && xpath.StartsWith(Prefix))
            {
                var index = xpath.Substring(Prefix.Length, end - Prefix.Length);
                frameXPath.UseSubFrameWildcard = index == "*";
                int n;
                if (int.TryParse(index, out n)) frameXPath.FrameIndex = n - 1;
                frameXPath.FullElementXPath = xpath.Substring(end + Separator.Length);
            }
            return frameXPath;
        }

        /// <summary>
        /// 组成框架 XPath；frameIndex 小于 0 时就是元素 XPath 本身。
        /// </summary>
        public static string Create(int frameIndex, string elementXPath)
        {
            return frameIndex < 0 ? elementXPath : Prefix + (frameIndex + 1) + Separator + elementXPath;
        }

        /// <summary>
        /// 把子框架序号换成通配符，规则便能在任一子框架中找到元素；主页面 XPath 原样返回。
        /// </summary>
        public static string UseFrameWildcard(string xpath)
        {
            var frameXPath = Parse(xpath);
            // The wildcard also parses to -1, so an already wildcarded XPath comes back unchanged.
            return frameXPath.FrameIndex < 0 ? xpath : Prefix + "*" + Separator + frameXPath.FullElementXPath;
        }
    }
}
