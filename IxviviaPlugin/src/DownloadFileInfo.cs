/*
 * Holds an immutable description of one file to download: its address, target folder, name prefix,
 * skip settings and file type.
 */
using System;

namespace Ixvivia.Plugin
{
    [Serializable]
    public partial class DownloadFileInfo
    {
        /// <summary>
        /// 文件网址
        /// </summary>
        public string FileUrl { get; private set; }

        /// <summary>
        /// 文件夹
        /// </summary>
        public string FilePath { get; private set; }

        /// <summary>
        /// 文件名称前缀 （单独或组合使用时区分单个链接提供多个文件）
        /// </summary>
        public string FileNamePrefix { get; private set; }

        /// <summary>
        /// 如果文件已存在则跳过
        /// </summary>
        public bool SkipIfFileExisted { get; private set; }

        /// <summary>
        /// 已跳过已下载文件
        /// </summary>
        public bool AlreadySkipped { get; private set; }

        public DownloadFileType DownloadFileType { get; private set; }

        private DownloadFileInfo() { }

        /// <summary>
        /// This is the only way to build an instance, since the constructor is private. Every value
        /// is stored as passed, with no check on the URL or path and no link enforced between
        /// SkipIfFileExisted and AlreadySkipped.
        /// </summary>
        public static DownloadFileInfo Create(string fileUrl, string filePath, string fileNamePrefix, bool skipIfFileExisted, bool alreadySkipped, DownloadFileType downloadFileType)
        {
            return new DownloadFileInfo
            {
                FileUrl = fileUrl,
                FilePath = filePath,
                FileNamePrefix =  fileNamePrefix,
                SkipIfFileExisted = skipIfFileExisted,
                AlreadySkipped = alreadySkipped,
                DownloadFileType = downloadFileType
            };
        }
    }
}
