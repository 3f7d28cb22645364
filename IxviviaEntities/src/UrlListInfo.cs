using System.Collections.Generic;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 起始网址列表及其选项（由起始网址编辑控件编辑，随任务以 XmlSerializer 保存）。
    /// </summary>
    public class UrlListInfo
    {
        /// <summary>
        /// 起始网址
        /// </summary>
        public List<string> Urls { get; set; } = new List<string>();

        /// <summary>
        /// 网址编码（Encoding 的名称）
        /// </summary>
        public string UrlEncoding { get; set; } = "utf-8";

        /// <summary>
        /// 添加起始网址时先按网址编码解码
        /// </summary>
        public bool DecodeStartingUrlWhenAdding { get; set; }

        /// <summary>
        /// 布局中 chkOption1 的选项
        /// </summary>
        public bool Option1 { get; set; }

        /// <summary>
        /// 布局中 chkOption2 的选项
        /// </summary>
        public bool Option2 { get; set; }
    }
}
