namespace Ixvivia.Entities
{
    public partial class Config
    {
        /// <summary>
        /// 可视化提取窗口的宽度（0 表示未保存过，窗口最大化打开）
        /// </summary>
        public int VisualExtractionFormWidth;

        /// <summary>
        /// 可视化提取窗口的高度（0 表示未保存过）
        /// </summary>
        public int VisualExtractionFormHeight;
    }
}
