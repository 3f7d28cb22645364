/*
 * Enumerations shared by the common library: the control property a data binding targets, how
 * requests authenticate, the outcome of comparing two version numbers, and the language of
 * configuration files.
 */
namespace Dranetra.Common
{
    /// <summary>
    /// 数据绑定的控件属性名，名称即控件的属性名
    /// </summary>
    public enum BindingName
    {
        AutoRecognize,
        Text,
        Checked,
        Value,
        CheckedItemValues,
        SelectedRadioTag
    }

    /// <summary>
    /// 请求的身份验证方式
    /// </summary>
    public enum AuthenticationMode
    {
        None,
        Cookie,
        Token
    }

    /// <summary>
    /// 版本号比较结果
    /// </summary>
    public enum CompareVersionResult
    {
        FirstHigherThanSecond,
        FirstLowerThanSecond,
        FirstEqualSecond
    }

    /// <summary>
    /// 创建或加载配置文件的语言
    /// </summary>
    public enum Language
    {
        ChineseSimplified,
        English
    }
}
