/*
 * Occasion passed to PluginBase.Create telling when the plugin is being created.
 */
namespace Ixvivia.Plugin
{
    public enum PluginCreateOccasion
    {
        StartTask, // 起始页抓取已保存，首次抓取下层时
        ContinueTask, // 起始页抓取未保存，或所有页、URL记录集均已保存
        PublishResult // 抓取完成，发布数据时
    }
}
