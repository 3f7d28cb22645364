/*
 * Defines the small records that the host and the plugin hooks pass between them: starting URLs,
 * login details, page and layer links, extraction rules, result metadata, downloads, action
 * failures, element actions and return settings. Almost every record is built by a static Create
 * factory that copies its arguments into properties with private setters, so it stays fixed once
 * built. ActionFailureInfo's type and reasons can still be set afterwards. Arrays, lists,
 * dictionaries and images are stored by reference, not copied, so later changes by the caller show
 * through. PluginReturnSetting has one factory per kind of instruction, and each factory leaves
 * every other member at its default.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography;
using System.Security.Permissions;

namespace Ixvivia.Plugin
{
    public partial class StartingUrlInfo
    {
        /// <summary>
        /// This flag starts false. Create does not take it, and the setter is private, so only code
        /// inside this class can change it.
        /// </summary>
        public bool IsProcessed { get; private set; } = false;
        public string OriginalUrl { get; private set; }
        public bool NeedLogin { get; private set; }
        public LogInInfo LogInInformation { get; private set; }
        public string Method { get; private set; }
        /// <summary>
        /// The bytes are stored by reference and may be null, and nothing here checks them against
        /// Method.
        /// </summary>
        public byte[] PostData { get; private set; }
        public string Referer { get; private set; }
        /// <summary>
        /// This holds the caller's ResultRow reference, so the plugin works on the same underlying
        /// DataRow as the caller.
        /// </summary>
        public ResultRow ExtractingResultRow { get; private set; }

        /// <summary>
        /// Every argument is stored as given, with no validation. For example, needLogin false
        /// together with a non-null LogInInfo is kept exactly as passed.
        /// </summary>
        public static StartingUrlInfo Create(string originalUrl, bool needLogin, LogInInfo logInInformation, string method, byte[] postData, string referer, ResultRow extractingResultRow)
        {
            StartingUrlInfo startingUrlInformation = new StartingUrlInfo();
            startingUrlInformation.OriginalUrl = originalUrl;
            startingUrlInformation.NeedLogin = needLogin;
            startingUrlInformation.LogInInformation = logInInformation;
            startingUrlInformation.Method = method;
            startingUrlInformation.PostData = postData;
            startingUrlInformation.Referer = referer;
            startingUrlInformation.ExtractingResultRow = extractingResultRow;
            return startingUrlInformation;
        }
    }

    /// <summary>
    /// Serializable lets a LogInInfo be copied across an application domain boundary instead of
    /// being referenced through a proxy.
    /// </summary>
    [Serializable()]
    public class LogInInfo
    {
        /// <summary>
        /// This default never survives: Create always overwrites it with the caller's argument.
        /// </summary>
        public bool ManuallyLoggedIn { get; private set; } = false;
        public Image CaptchaImage { get; private set; }
        public string VisitUrl { get; private set; }
        public string RequestMethod { get; private set; }
        public byte[] RequestPostData { get; private set; }
        public string FoundUrl { get; private set; }
        public string ResponseMethod { get; private set; }
        public byte[] ResponsePostData { get; private set; }
        public string Message { get; private set; }
        /// <summary>
        /// Private with no reader shown. The value is set only through Create.
        /// </summary>
        private bool LoggingIn { get; set; } = false;

        /// <summary>
        /// The private constructor leaves Create as the only way to build a LogInInfo.
        /// </summary>
        private LogInInfo() { }

        /// <summary>
        /// All ten values are stored unchanged. The captcha Image and both post-data arrays are
        /// shared with the caller, not copied.
        /// </summary>
        public static LogInInfo Create(bool ManuallyLoggedIn, Image captchaImage, string visitUrl, string requestMethod, byte[] requestPostData, string foundUrl, string responseMethod, byte[] responsePostData, string message, bool loggingIn)
        {
            LogInInfo logInInformation = new LogInInfo();
            logInInformation.ManuallyLoggedIn = ManuallyLoggedIn;
            logInInformation.CaptchaImage = captchaImage;
            logInInformation.VisitUrl = visitUrl;
            logInInformation.RequestMethod = requestMethod;
            logInInformation.RequestPostData = requestPostData;
            logInInformation.FoundUrl = foundUrl;
            logInInformation.ResponseMethod = responseMethod;
            logInInformation.ResponsePostData = responsePostData;
            logInInformation.Message = message;
            logInInformation.LoggingIn = loggingIn;
            return logInInformation;
        }
    }

    public partial class NextPageUrl
    {
        /// <summary>
        /// This starts false and cannot be set through Create.
        /// </summary>
        public bool IsProcessed { get; private set; } = false;
        /// <summary>
        /// IsValid is whatever the caller passes. Create does not inspect url, so an empty URL can
        /// still be marked valid.
        /// </summary>
        public bool IsValid { get; private set; }
        public string Url { get; private set; }
        public string Method { get; private set; }
        public byte[] PostData { get; private set; }

        public static NextPageUrl Create(bool isValid, string url, string method, byte[] postData)
        {
            NextPageUrl nextPageUrl = new NextPageUrl();
            nextPageUrl.IsValid = isValid;
            nextPageUrl.Url = url;
            nextPageUrl.Method = method;
            nextPageUrl.PostData = postData;
            return nextPageUrl;
        }
    }

    public partial class NextLayerUrl
    {
        /// <summary>
        /// Starts as true, and the setter is private. Create offers no way to exclude a URL.
        /// </summary>
        public bool IsIncluded { get; private set; } = true;
        /// <summary>
        /// This has no default. Unlike IsIncluded, it is null until Create assigns it.
        /// </summary>
        public string Url { get; private set; }
        public string Method { get; private set; }
        public byte[] PostData { get; private set; }

        public static NextLayerUrl Create(string url, string method, byte[] postData)
        {
            NextLayerUrl nextLayerUrl = new NextLayerUrl();
            nextLayerUrl.Url = url;
            nextLayerUrl.Method = method;
            nextLayerUrl.PostData = postData;
            return nextLayerUrl;
        }
    }

    public partial class LayerHtmlInfo
    {
        public string Url { get; private set; }
        public string Html { get; private set; }
        public bool ResponseJumped { get; private set; }
        public string JumpLayer { get; private set; }

        /// <summary>
        /// With no jump layer given, JumpLayer becomes "" and not null. For example, Create("u",
        /// "&lt;html/&gt;", false) gives JumpLayer == "".
        /// </summary>
        public static LayerHtmlInfo Create(string url, string html, bool responseJumped)
        {
            return LayerHtmlInfo.Create(url, html, responseJumped, "");
        }

        /// <summary>
        /// responseJumped and jumpLayer are stored independently, so nothing here stops a true flag
        /// from being paired with an empty layer.
        /// </summary>
        public static LayerHtmlInfo Create(string url, string html, bool responseJumped, string jumpLayer)
        {
            LayerHtmlInfo layerHtmlInformation = new LayerHtmlInfo();
            layerHtmlInformation.Url = url;
            layerHtmlInformation.Html = html;
            layerHtmlInformation.ResponseJumped = responseJumped;
            layerHtmlInformation.JumpLayer = jumpLayer;
            return layerHtmlInformation;
        }
    }

    public partial class ExtractionRuleInfo
    {
        public string Layer { get; private set; }
        public string ExtractionRule { get; private set; }
        /// <summary>
        /// The list is stored by reference, so edits to it after Create show through this record.
        /// </summary>
        public List<string> DefaultReplaceRegulations { get; private set; }

        public static ExtractionRuleInfo Create(string layer, string extractionRule, List<string> defaultReplaceRegulations)
        {
            ExtractionRuleInfo extractionRuleInformation = new ExtractionRuleInfo();
            extractionRuleInformation.Layer = layer;
            extractionRuleInformation.ExtractionRule = extractionRule;
            extractionRuleInformation.DefaultReplaceRegulations = defaultReplaceRegulations;
            return extractionRuleInformation;
        }
    }

    public partial class ResultInfo
    {
        /// <summary>
        /// FieldNames and FieldTypes are held separately, and nothing here checks that they have
        /// the same count.
        /// </summary>
        public string[] FieldNames { get; private set; }
        public List<Type> FieldTypes { get; private set; }
        public bool TakeAsError { get; private set; }

        public static ResultInfo Create(string[] fieldNames, List<Type> fieldTypes, bool takeAsError)
        {
            ResultInfo resultInformation = new ResultInfo();
            resultInformation.FieldNames = fieldNames;
            resultInformation.FieldTypes = fieldTypes;
            resultInformation.TakeAsError = takeAsError;
            return resultInformation;
        }
    }

    public partial class DownloadFileInfo
    {
        public string DownloadPath { get; private set; }
        public string Url { get; private set; }

        /// <summary>
        /// Besides the path and URL, Create also records downloadFileType in this record.
        /// </summary>
        public static DownloadFileInfo Create(string downloadPath, string url, DownloadFileType downloadFileType)
        {
            DownloadFileInfo downloadFileInformation = new DownloadFileInfo();
            downloadFileInformation.DownloadPath = downloadPath;
            downloadFileInformation.Url = url;
            downloadFileInformation.DownloadFileType = downloadFileType;
            return downloadFileInformation;
        }
    }

    public partial class ActionFailureInfo
    {
        /// <summary>
        /// Only CanIgnore is fixed at creation. The type and the reasons stay settable afterwards.
        /// </summary>
        public bool CanIgnore { get; private set; }
        public ActionFailureType Type { get; set; }
        public ExtractingFailedReason ExtractingReason { get; set; }
        public LoadingFailedReason LoadingReason { get; set; }
        public PickingFailedReason PickingReason { get; set; }

        public static ActionFailureInfo Create(bool canIgnore, ActionFailureType type)
        {
            // Exactly one reason argument carries a value, and the other two reason kinds are set
            // to None.
            return CreateComplete(canIgnore, type, ExtractingFailedReason.None, LoadingFailedReason.None, PickingFailedReason.None);
        }

        /// <summary>
        /// Overload resolution picks this form from the reason's enum type, so passing an
        /// ExtractingFailedReason leaves LoadingReason and PickingReason at None.
        /// </summary>
        public static ActionFailureInfo Create(bool canIgnore, ActionFailureType type, ExtractingFailedReason reason)
        {
            return CreateComplete(canIgnore, type, reason, LoadingFailedReason.None, PickingFailedReason.None);
        }

        /// <summary>
        /// This mirrors the extracting form: only LoadingReason takes the argument.
        /// </summary>
        public static ActionFailureInfo Create(bool canIgnore, ActionFailureType type, LoadingFailedReason reason)
        {
            return CreateComplete(canIgnore, type, ExtractingFailedReason.None, reason, PickingFailedReason.None);
        }

        /// <summary>
        /// Only PickingReason takes the argument, and the extracting and loading reasons are set to
        /// None.
        /// </summary>
        public static ActionFailureInfo Create(bool canIgnore, ActionFailureType type, PickingFailedReason reason)
        {
            return CreateComplete(canIgnore, type, ExtractingFailedReason.None, LoadingFailedReason.None, reason);
        }

        /// <summary>
        /// This is the single place that builds the record, and all four public overloads funnel
        /// here with their None fillers.
        /// </summary>
        private static ActionFailureInfo CreateComplete(bool canIgnore, ActionFailureType type, ExtractingFailedReason extractingReason, LoadingFailedReason loadingReason, PickingFailedReason pickingReason)
        {
            ActionFailureInfo actionFailureInformation = new ActionFailureInfo();
            actionFailureInformation.CanIgnore = canIgnore;
            actionFailureInformation.Type = type;
            actionFailureInformation.ExtractingReason = extractingReason;
            actionFailureInformation.LoadingReason = loadingReason;
            actionFailureInformation.PickingReason = pickingReason;
            return actionFailureInformation;
        }
    }

    public partial class ElementActionData
    {
        public string ElementType { get; private set; }
        public string ElementName { get; private set; }
        public string ElementValue { get; private set; }
        public bool InputParameter { get; private set; }

        /// <summary>
        /// The private constructor leaves Create as the only way to build this record.
        /// </summary>
        private ElementActionData() { }

        /// <summary>
        /// The four strings and the flag are stored as given, so null or empty values pass through.
        /// </summary>
        public static ElementActionData Create(string elementType, string elementName, string elementValue, bool inputParameter)
        {
            ElementActionData eleActionData = new ElementActionData();
            eleActionData.ElementType = elementType;
            eleActionData.ElementName = elementName;
            eleActionData.ElementValue = elementValue;
            eleActionData.InputParameter = inputParameter;
            return eleActionData;
        }
    }

    public partial class PluginReturnSetting
    {
        /// <summary>
        /// Each factory below sets only its own group. For example, CreateSkipLayer leaves
        /// StopImmediately false, UseSearchKeyword and IgnoreFlag false, and StartingUrlParameter,
        /// SimulateClick and NextLayerUrlFields null.
        /// </summary>
        public bool StopImmediately { get; private set; } = false;
        public string StartingUrlParameter { get; private set; }
        public bool UseSearchKeyword { get; private set; } = false;
        public string SearchKeyword { get; private set; }
        public SkipLayerInfo SkipLayer { get; private set; }
        /// <summary>
        /// The nested lists are stored by reference and stay null unless CreateSimulateClick built
        /// this setting.
        /// </summary>
        public List<List<SetClassFieldValue>> SimulateClick { get; private set; }
        public bool IgnoreFlag { get; private set; } = false;
        /// <summary>
        /// This is null unless CreateNextLayerUrlFields built this setting.
        /// </summary>
        public Dictionary<string, string> NextLayerUrlFields { get; private set; }

        /// <summary>
        /// Only the stop flag is set, so every other member stays at its default.
        /// </summary>
        public static PluginReturnSetting CreateStopImmediately()
        {
            PluginReturnSetting returnSetting = new PluginReturnSetting();
            returnSetting.StopImmediately = true;
            return returnSetting;
        }

        /// <summary>
        /// The keyword is stored even when useSearchKeyword is false, so a reader must check the
        /// flag before using SearchKeyword.
        /// </summary>
        public static PluginReturnSetting CreateStartingUrlParameter(string startingUrlParameter, bool useSearchKeyword, string searchKeyword)
        {
            PluginReturnSetting returnSetting = new PluginReturnSetting();
            returnSetting.StartingUrlParameter = startingUrlParameter;
            returnSetting.UseSearchKeyword = useSearchKeyword;
            returnSetting.SearchKeyword = searchKeyword;
            return returnSetting;
        }

        /// <summary>
        /// The values are wrapped in a new SkipLayerInfo. resumeTime is stored as given, with no
        /// check that it lies in the future, and its DateTimeKind is kept.
        /// </summary>
        public static PluginReturnSetting CreateSkipLayer(DateTime resumeTime, SkipLayerReason reason)
        {
            PluginReturnSetting returnSetting = new PluginReturnSetting();
            returnSetting.SkipLayer = SkipLayerInfo.Create(resumeTime, reason);
            return returnSetting;
        }

        /// <summary>
        /// 多页面模拟点击时，传入List的第1至n-1项（其他项在Bget配置中）
        /// </summary>
        public static PluginReturnSetting CreateSimulateClick(List<List<SetClassFieldValue>> simulateClick)
        {
            // The caller's list is stored directly, so later edits to it change this setting too.
            PluginReturnSetting returnSetting = new PluginReturnSetting();
            returnSetting.SimulateClick = simulateClick;
            return returnSetting;
        }

        /// <summary>
        /// 需知 Ixvivia 窗口关闭后插件才会读到此参数
        /// </summary>
        public static PluginReturnSetting CreateIgnoreFlag()
        {
            // Only IgnoreFlag becomes true, and every other member stays at its default.
            PluginReturnSetting returnSetting = new PluginReturnSetting();
            returnSetting.IgnoreFlag = true;
            return returnSetting;
        }

        /// <summary>
        /// 键为字段名，值为字段值
        /// </summary>
        public static PluginReturnSetting CreateNextLayerUrlFields(Dictionary<string, string> fields)
        {
            // The dictionary is kept by reference. A null argument leaves NextLayerUrlFields null,
            // the same as any other factory would.
            PluginReturnSetting returnSetting = new PluginReturnSetting();
            returnSetting.NextLayerUrlFields = fields;
            return returnSetting;
        }
    }

    /// <summary>
    /// Serializable lets a SkipLayerInfo be copied across an application domain boundary.
    /// </summary>
    [Serializable()]
    public class SkipLayerInfo
    {
        public DateTime ResumeTime { get; private set; }
        public SkipLayerReason Reason { get; private set; }

        /// <summary>
        /// The private constructor makes Create, which CreateSkipLayer uses, the only way to build
        /// one.
        /// </summary>
        private SkipLayerInfo() { }
        public static SkipLayerInfo Create(DateTime resumeTime, SkipLayerReason reason)
        {
            SkipLayerInfo skipLayerInformation = new SkipLayerInfo();
            skipLayerInformation.ResumeTime = resumeTime;
            skipLayerInformation.Reason = reason;
            return skipLayerInformation;
        }
    }

    /// <summary>
    /// Unlike SkipLayerInfo, this type carries no Serializable attribute.
    /// </summary>
    public class SetClassFieldValue
    {
        public string TableName { get; private set; }
        public string FieldName { get; private set; }
        public string FieldValue { get; private set; }

        /// <summary>
        /// Unlike the other info types, the constructor is public, so an instance can be built with
        /// all three properties null.
        /// </summary>
        public SetClassFieldValue() { }

        /// <summary>
        /// Create fills the private setters after calling the public constructor. The three strings
        /// are stored as given, with no check.
        /// </summary>
        public static SetClassFieldValue Create(string tableName, string fieldName, string fieldValue)
        {
            SetClassFieldValue setClassFieldValue = new SetClassFieldValue();
            setClassFieldValue.TableName = tableName;
            setClassFieldValue.FieldName = fieldName;
            setClassFieldValue.FieldValue = fieldValue;
            return setClassFieldValue;
        }
    }
}
