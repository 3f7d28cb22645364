/*
 * Holds the settings of one extraction rule as plain mutable properties. These cover the layer and
 * column it feeds, how the value is picked out of the page, and how it is post-processed and
 * downloaded. Every string property starts as an empty string and HtmlMarks as an empty list, so a
 * newly constructed rule has no nulls. HtmlMarkOption is the only flag that starts true.
 */
using System.Collections.Generic;

using Dranetra.Common;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 提取规则：从哪一层、以何种方式取哪一列数据。属性名即编辑控件名去掉前缀。
    /// </summary>
    public class ExtractionRule
    {
        [Column("Name", 120)]
        public string Name { get; set; } = "";

        /// <summary>
        /// 提取数据的层，即导航规则的名称。
        /// </summary>
        [Column("Layer", 100)]
        public string Layer { get; set; } = "";

        /// <summary>
        /// 数据存入的列。
        /// </summary>
        [Column("Extract Into", 100)]
        public string DataColumn { get; set; } = "";

        /// <summary>
        /// Defaults to XPathText, the enum's first member, so a new rule reads element text.
        /// </summary>
        [Column("Mode", 80)]
        public ExtractionMode ExtractionMode { get; set; }

        [Column("XPath", 200)]
        public string XPath { get; set; } = "";

        /// <summary>
        /// BetweenMarks 方式的起始标记。
        /// </summary>
        public string BeginMark { get; set; } = "";

        /// <summary>
        /// BetweenMarks 方式的结束标记。
        /// </summary>
        public string EndMark { get; set; } = "";

        /// <summary>
        /// 提取的数据去重。
        /// </summary>
        public bool DataUnique { get; set; }

        public bool FindingFromTop { get; set; }

        public bool PositionNotMove { get; set; }

        /// <summary>
        /// 标记按正则表达式查找。
        /// </summary>
        public bool IsRegexSearch { get; set; }

        public bool IsDownloadUrl { get; set; }

        public bool DownloadImages { get; set; }

        public bool DownloadAttachments { get; set; }

        /// <summary>
        /// 要下载的附件的URL正则表达式。
        /// </summary>
        public string AttachmentUrlPattern { get; set; } = "";

        /// <summary>
        /// 对提取的数据应用正则表达式 Regex。
        /// </summary>
        public bool UseRegex { get; set; }

        /// <summary>
        /// Within ExtractionRule the name Regex refers to this property, so code inside the class
        /// must fully qualify the regular expression type.
        /// </summary>
        public string Regex { get; set; } = "";

        /// <summary>
        /// 下载文件保存的目录。
        /// </summary>
        public string DownloadDirectory { get; set; } = "";

        /// <summary>
        /// 以该提取规则的值作为下载子目录名，空则不建子目录。
        /// </summary>
        public string DownloadSubDirectoryRule { get; set; } = "";

        /// <summary>
        /// 保留的HTML标记。
        /// </summary>
        [Column("HTML Marks", 150)]
        public List<string> HtmlMarks { get; set; } = new List<string>();

        public bool HtmlMarkOption { get; set; } = true;

        /// <summary>
        /// 标记之后查找（否则按默认方式）。
        /// </summary>
        public bool IsAfterIndexOf { get; set; }
    }
}
