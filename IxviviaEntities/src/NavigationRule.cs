using Dranetra.Common;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 导航规则：网站的一层，及从这一层取下一层链接的XPath。
    /// </summary>
    public class NavigationRule
    {
        /// <summary>
        /// 规则名称，即层的名称。
        /// </summary>
        [Column("Name", 150)]
        public string Name { get; set; } = "";

        /// <summary>
        /// 选取下一层链接的XPath。
        /// </summary>
        [Column("XPath", 400)]
        public string XPath { get; set; } = "";
    }
}
