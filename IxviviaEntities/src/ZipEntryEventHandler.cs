namespace Ixvivia.Entities
{
    /// <summary>
    /// 文件压缩/解压所操作的当前文件信息。
    /// </summary>
    public delegate void ZipEntryEventHandler(object sender, ZipEntryEventArgs e);
}
