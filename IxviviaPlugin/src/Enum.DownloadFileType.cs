/*
 * Kinds of file to download: content images, content attachments, or a single file.
 */
namespace Ixvivia.Plugin
{
    public enum DownloadFileType
    {
        ContentImage,
        ContentAttachment,
        SingleFile
    }
}
