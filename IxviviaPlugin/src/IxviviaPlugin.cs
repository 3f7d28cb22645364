/*
 * Defines the contract between a plugin and its host. PluginBase is a MarshalByRefObject that
 * carries host-facing events, setting queries and overridable task hooks; it is paired with
 * serializable data types passed through those hooks and with enum, hash and result-row helpers.
 * The data classes hide their constructors (private, or protected for ResultRow) and are built
 * through static Create factories. A plugin must override GetRequiredOptionsByUI; any other hook
 * it leaves alone either returns an empty default or throws NotImplementedException. Each On*
 * raiser throws when nothing is subscribed.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Reflection;
using System.Text;
using System.IO;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Drawing.Imaging;
using System.ComponentModel;


namespace Ixvivia.Plugin
{
    /// <summary>
    /// Base class for every plugin; as a MarshalByRefObject it can be called through a proxy from
    /// another AppDomain, while the [Serializable] arguments travel by value.
    /// </summary>
    public abstract class PluginBase : MarshalByRefObject
    {
        #region 事件处理器

        public event LogEventHandler Log;
        /// <summary>
        /// Raises Log synchronously; with no subscriber it throws rather than dropping the message,
        /// so every WriteLog call fails until the host attaches Log. The other raisers below follow
        /// the same rule.
        /// </summary>
        protected virtual void OnLog(LogEventArgs e)
        {
            if (Log != null)
            {
                Log(this, e);
            }
            else
            {
                throw new Exception(string.Format("Event of Log must be subscribed from {0}.", this.ToString()));
            }
        }

        public event EventHandler PauseTask;
        protected virtual void OnPauseTask(EventArgs e)
        {
            if (PauseTask != null)
            {
                PauseTask(this, e);
            }
            else
            {
                throw new Exception(string.Format("Event of PauseTask must be subscribed from {0}.", this.ToString()));
            }
        }

        public event EventHandler StopTask;
        protected virtual void OnStopTask(EventArgs e)
        {
            if (StopTask != null)
            {
                StopTask(this, e);
            }
            else
            {
                throw new Exception(string.Format("Event of StopTask must be subscribed from {0}.", this.ToString()));
            }
        }

        public event RestartIxviviaEventHandler RestartIxvivia;
        protected virtual void OnRestartIxvivia(RestartIxviviaEventArgs e)
        {
            if (RestartIxvivia != null)
            {
                RestartIxvivia(this, e);
            }
            else
            {
                throw new Exception(string.Format("Event of RestartIxvivia must be subscribed from {0}.", this.ToString()));
            }
        }

        public event EventHandler EnterTaskRecovery;
        protected virtual void OnEnterTaskRecovery(EventArgs e)
        {
            if (EnterTaskRecovery != null)
            {
                EnterTaskRecovery(this, e);
            }
            else
            {
                throw new Exception(string.Format("Event of EnterTaskRecovery must be subscribed from {0}.", this.ToString()));
            }
        }

        public event EventHandler RecycleCurrentUrl;
        protected virtual void OnRecycleCurrentUrl(EventArgs e)
        {
            if (RecycleCurrentUrl != null)
            {
                RecycleCurrentUrl(this, e);
            }
            else
            {
                throw new Exception(string.Format("Event of RecycleCurrentUrl must be subscribed from {0}.", this.ToString()));
            }
        }

        public event EventHandler SetTaskAsAvailable;
        protected virtual void OnSetTaskAsAvailable(EventArgs e)
        {
            if (SetTaskAsAvailable != null)
            {
                SetTaskAsAvailable(this, e);
            }
            else
            {
                throw new Exception(string.Format("Event of SetTaskAsAvailable must be subscribed from {0}.", this.ToString()));
            }
        }

        public event EventHandler SetTaskAsUnavailable;
        protected virtual void OnSetTaskAsUnavailable(EventArgs e)
        {
            if (SetTaskAsUnavailable != null)
            {
                SetTaskAsUnavailable(this, e);
            }
            else
            {
                throw new Exception(string.Format("Event of SetTaskAsUnavailable must be subscribed from {0}.", this.ToString()));
            }
        }

        public event CreateWebScreenshotEventHandler CreateWebScreenshot;
        /// <summary>
        /// With several handlers attached, the multicast delegate returns only the last handler's
        /// byte array.
        /// </summary>
        protected virtual byte[] OnCreateWebScreenshot(CreateWebScreenshotEventArgs e)
        {
            if (CreateWebScreenshot != null)
            {
                return CreateWebScreenshot(this, e);
            }
            else
            {
                throw new Exception(string.Format("Event of CreateWebScreenshot must be subscribed from {0}.", this.ToString()));
            }
        }

        #endregion 事件处理器

        /// <summary>
        /// A null lease never expires, so a remote proxy to this plugin stays valid for the life of
        /// its AppDomain instead of timing out when idle.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
        protected void WriteLog(string message)
        {
            OnLog(LogEventArgs.Create(message));
        }

        protected void WriteLog(int indent, string message)
        {
            OnLog(LogEventArgs.Create(message, indent));
        }

        /// <summary>
        /// Goes through string.Format, so literal braces must be doubled and a missing argument
        /// throws FormatException; WriteLog("{0} rows", 3) logs "3 rows".
        /// </summary>
        protected void WriteLog(string message, params object[] formatArgs)
        {
            OnLog(LogEventArgs.Create(string.Format(message, formatArgs)));
        }

        protected void WriteLog(int indent, string message, params object[] formatArgs)
        {
            OnLog(LogEventArgs.Create(string.Format(message, formatArgs), indent));
        }

        #region 设置

        /// <summary>
        /// The ...ByUI queries default to no form or panel (null) and to empty lists, so a plugin
        /// without settings only needs GetRequiredOptionsByUI.
        /// </summary>
        public virtual SettingFormBase GetSettingFormByUI(TaskBasicInfo taskInfo, IxviviaInfo ixviviaInfo)
        {
            return null;
        }

        public virtual SettingPanelBase GetSettingPanelByUI(TaskBasicInfo taskInfo, IxviviaInfo ixviviaInfo)
        {
            return null;
        }

        /// <summary>
        /// The only abstract member: each plugin states the hooks it needs, e.g.
        /// RequiredOptions.Visit | RequiredOptions.ExtractResult.
        /// </summary>
        public abstract RequiredOptions GetRequiredOptionsByUI(TaskBasicInfo taskInfo);

        /// <summary>
        /// Each call returns a new empty list, so a caller can add to it without affecting later
        /// calls.
        /// </summary>
        public virtual List<string> GetLayerNamesByUI(TaskBasicInfo taskInfo)
        {
            return new List<string>();
        }

        public virtual List<string> GetExtractionRuleNamesByUI(TaskBasicInfo taskInfo)
        {
            return new List<string>();
        }

        public virtual List<string> GetFieldNamesByUI(TaskBasicInfo taskInfo)
        {
            return new List<string>();
        }

        public virtual List<FieldFixedValue> GetFieldFixedValuesByUI(string extractionRule, string fieldName, TaskBasicInfo taskInfo)
        {
            return new List<FieldFixedValue>();
        }

        public virtual List<InputParameter> GetInputParametersByUI(string layer, TaskBasicInfo taskInfo)
        {
            return new List<InputParameter>();
        }

        public virtual List<StartingUrlParameter> GetStartingUrlParametersByUI(TaskBasicInfo taskInfo)
        {
            return new List<StartingUrlParameter>();
        }

        /// <summary>
        /// The default leaves startingUrl and searchKeyword unchanged; an override may rewrite
        /// either through ref.
        /// </summary>
        public virtual void ReplaceStartingUrlParametersByUI(TaskBasicInfo taskInfo, ref string startingUrl, bool useSearchKeyword, ref string searchKeyword)
        {

        }

        #endregion 设置


        #region 普通插件接口

        /// <summary>
        /// Create and Dispose default to no-ops; returnSetting and pluginGlobalObject are ref, so
        /// an override can hand new values back.
        /// </summary>
        public virtual void Create(TaskBasicInfo taskInfo, IxviviaInfo ixviviaInfo, PluginCreateOccasion createOccasion, ref PluginReturnSetting returnSetting, bool firstCall, ref object pluginGlobalObject)
        {
        }

        /// <summary>
        /// taskPluginData is ref, so an override can hand back updated data.
        /// </summary>
        public virtual void Dispose(PluginDisposeOccasion disposeOccasion, ref string taskPluginData)
        {
        }

        /// <summary>
        /// From here on, each hook throws NotImplementedException unless overridden, so a plugin
        /// must override every hook the host will call; the base gives no fallback.
        /// </summary>
        public virtual IxviviaWebProxy GetWebProxy(string requestingUrl, int retryTimes, string layer)
        {
            throw new NotImplementedException();
        }

        public virtual void ProcessStartingUrl(ref StartingUrlInfo startingUrl, string cookie)
        {
            throw new NotImplementedException();
        }

        public virtual string Login(string url)
        {
            throw new NotImplementedException();
        }

        public virtual string Visit(string url, byte[] postData, string layer, string cookie, string referer)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 返回一个可选的键值对集合，键表示字段名，值表示字段值。
        /// 返回null时，表示使用Bget自已的挑选下层链接过程。
        /// </summary>
        public virtual Dictionary<string, string> PickNextLayerUrls(LayerHtmlInfo layerHtml, string cookie, bool useClickXPath)
        {
            throw new NotImplementedException();
        }

        public virtual void ProcessNextPageUrl(ref NextPageUrl nextPageUrl, LayerHtmlInfo layerHtml, string cookie)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// nextLayerUrls is ref, so an override may filter the list in place or assign a new one.
        /// </summary>
        public virtual void FilterNextLayerUrls(ref List<NextLayerUrl> nextLayerUrls, LayerHtmlInfo layerHtml)
        {
            throw new NotImplementedException();
        }

        public virtual CheckHistoryUrlResult CheckHistoryUrl(string url, string parentLayer)
        {
            throw new NotImplementedException();
        }

        public virtual string ExtractResult(ExtractionRuleInfo extractionRule, LayerHtmlInfo layerHtml, ResultRow extractingResultRow)
        {
            throw new NotImplementedException();
        }


        public virtual FilterResultResult FilterResult(string result, ExtractionRuleInfo extractionRule, ResultRow extractingResultRow, bool beforeDownload)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// extractedResultRows is ref, so an override may edit or replace the rows, and the return
        /// value decides their fate.
        /// </summary>
        public virtual ProcessResultRowResult ProcessResultRow(ref List<ResultRow> extractedResultRows, ResultInfo resultInfo, LayerPageInfo layerPage)
        {
            throw new NotImplementedException();
        }

        public virtual void PublishResultRow(ResultRow extractedResultRow, bool isErrorRows)
        {
            throw new NotImplementedException();
        }

        public virtual string DownloadFile(DownloadFileInfo downloadFileInfo, ExtractionRuleInfo extractionRule, ResultRow extractingResultRow, string cookie, string referer)
        {
            throw new NotImplementedException();
        }

        public virtual string ProcessFile(DownloadFileInfo downloadFileInfo, ExtractionRuleInfo extractionRule, ResultRow extractingResultRow)
        {
            throw new NotImplementedException();
        }

        public virtual CheckActionFailureResult CheckActionFailure(ActionFailureInfo failure, LayerHtmlInfo layerHtml, ResultRow extractingResultRow)
        {
            throw new NotImplementedException();
        }

        #region 元素动作

        /// <summary>
        /// An override can set parameter.PluginSetValue, the only writable property, or replace the
        /// parameter through ref.
        /// </summary>
        public virtual SetInputParameterResult SetInputParameter(ref InputParameter parameter, LayerHtmlInfo layerHtml, ResultRow extractingResultRow)
        {
            throw new NotImplementedException();
        }

        public virtual SaveElementActionDataResult SaveElementActionData(ElementActionData actionData, LayerHtmlInfo layerHtml, ResultRow extractingResultRow)
        {
            throw new NotImplementedException();
        }

        #endregion 元素动作

        #endregion 普通插件接口
    }

    /// <summary>
    /// Proxy settings returned from GetWebProxy. Create gives UseWebProxy true;
    /// CreateNotUseWebProxy gives false with Host and credentials null and Port 0. ProxyHeaders and
    /// UserAgent stay writable after creation.
    /// </summary>
    [Serializable]
    public class IxviviaWebProxy
    {
        public string Host { get; private set; }
        public int Port { get; private set; }
        public string Username { get; private set; }
        public string Password { get; private set; }
        public bool UseWebProxy { get; private set; } = true;
        public Dictionary<string, string> ProxyHeaders = new Dictionary<string, string>(); // 需知 key 不能为 Accept Connection Allow Content-Length Content-Type Date Expect Host If-Modified-Since Range Referer Transfer-Encoding      User-Agent （C#的网络类受到限制，不能设置以上 Header）
        public string UserAgent = ""; 

        private IxviviaWebProxy() { }

        public static IxviviaWebProxy Create(string host, int port)
        {
            // Passes empty strings, not null, so a proxy without credentials has Username and
            // Password equal to "".
            return IxviviaWebProxy.Create(host, port, "", "");
        }

        public static IxviviaWebProxy Create(string host, int port, string username, string password)
        {
            IxviviaWebProxy webProxy = new IxviviaWebProxy();
            webProxy.Host = host;
            webProxy.Port = port;
            webProxy.Username = username;
            webProxy.Password = password;
            return webProxy;
        }

        public static IxviviaWebProxy CreateNotUseWebProxy()
        {
            IxviviaWebProxy webProxy = new IxviviaWebProxy();
            webProxy.UseWebProxy = false;
            return webProxy;
        }
    }

    /// <summary>
    /// Read-only task snapshot; Create stores the lists and DatabaseInfo by reference, so within
    /// one AppDomain later changes to those lists show through.
    /// </summary>
    [Serializable]
    public class TaskBasicInfo
    {
        public string TaskName { get; private set; }
        public string TaskPath { get; private set; }
        public Guid TaskGuid { get; private set; }
        public string PluginPath { get; private set; }
        public string TaskPluginData { get; private set; } // 插件保存的自定义的Task.cfg数据
        public bool IgnoreActionFailureMoniter { get; private set; }
        public DatabaseInfo DatabaseInformation { get; private set; }
        public List<string> StartingUrls { get; private set; }
        public List<string> ExtractionRules { get; private set; }
        public List<string> NavigationRules { get; private set; }

        private TaskBasicInfo() { }

        public static TaskBasicInfo Create(string taskName, string taskPath, Guid taskGuid, string pluginPath, string taskPluginData, bool ignoreActionFailureMoniter, DatabaseInfo databaseInformation, List<string> startingUrls, List<string> extractionRules, List<string> navigationRules)
        {
            TaskBasicInfo basicInfo = new TaskBasicInfo();
            basicInfo.TaskName = taskName;
            basicInfo.TaskPath = taskPath;
            basicInfo.TaskGuid = taskGuid;
            basicInfo.PluginPath = pluginPath;
            basicInfo.TaskPluginData = taskPluginData;
            basicInfo.IgnoreActionFailureMoniter = ignoreActionFailureMoniter;
            basicInfo.DatabaseInformation = databaseInformation;
            basicInfo.StartingUrls = startingUrls;
            basicInfo.ExtractionRules = extractionRules;
            basicInfo.NavigationRules = navigationRules;
            return basicInfo;
        }
    }

    /// <summary>
    /// Value exchanged with SetInputParameter. The public factories all route to the private
    /// three-argument Create: Create(name) leaves both values "", Create(name, value) sets only
    /// PluginSetValue, and CreateDefault(name, value) sets only DefaultValue.
    /// </summary>
    [Serializable]
    public class InputParameter
    {
        public string ParameterName { get; private set; } =  "";
        public string DefaultValue { get; private set; } = "";
        public string PluginSetValue { get; set; } = "";
        
        private InputParameter() { }

        public static InputParameter Create(string parameterName)
        {
            return InputParameter.Create(parameterName, "", "");
        }

        public static InputParameter Create(string parameterName, string pluginSetValue)
        {
            return InputParameter.Create(parameterName, "", pluginSetValue);
        }

        public static InputParameter CreateDefault(string parameterName, string defaultValue)
        {
            return InputParameter.Create(parameterName, defaultValue, "");
        }

        private static InputParameter Create(string parameterName, string defaultValue, string pluginSetValue)
        {
            InputParameter parameter = new InputParameter();
            parameter.ParameterName = parameterName;
            parameter.DefaultValue = defaultValue;
            parameter.PluginSetValue = pluginSetValue;
            return parameter;
        }
    }

    /// <summary>
    /// The one-argument Create uses one string for both, e.g. Create("Yes") gives DisplayName and
    /// FixedValue "Yes".
    /// </summary>
    [Serializable]
    public class FieldFixedValue
    {
        public string DisplayName { get; private set; } = "";
        public string FixedValue { get; private set; } = "";

        private FieldFixedValue() { }

        public static FieldFixedValue Create(string displayNameAndFixedValue)
        {
            return FieldFixedValue.Create(displayNameAndFixedValue, displayNameAndFixedValue);
        }

        public static FieldFixedValue Create(string displayName, string fixedValue)
        {
            FieldFixedValue fixedValueParameter = new FieldFixedValue();
            fixedValueParameter.DisplayName = displayName;
            fixedValueParameter.FixedValue = fixedValue;
            return fixedValueParameter;
        }
    }

    [Serializable]
    public class StartingUrlParameter
    {
        public string DisplayName { get; private set; } = "";
        public string Placeholder { get; private set; } = "";

        private StartingUrlParameter() { }

        public static StartingUrlParameter Create(string displayName, string placeholder)
        {
            StartingUrlParameter startingUrlParameter = new StartingUrlParameter();
            startingUrlParameter.DisplayName = displayName;
            startingUrlParameter.Placeholder = placeholder;
            return startingUrlParameter;
        }
    }

    /// <summary>
    /// Read-only database publishing settings, fixed once Create has run.
    /// </summary>
    [Serializable]
    public class DatabaseInfo
    {
        public DatabaseType DatabaseType { get; private set; }
        public string ConnectionString { get; private set; }
        public bool UseProcedure { get; private set; }
        public string PublishingTarget { get; private set; }
        public bool PublishResultDircetly { get; private set; }
        
        private DatabaseInfo() { }

        public static DatabaseInfo Create(DatabaseType databaseType, string connectionString, bool useProcedure, string publishingTarget, bool publishResultDircetly)
        {
            DatabaseInfo databaseInformation = new DatabaseInfo();
            databaseInformation.DatabaseType = databaseType;
            databaseInformation.ConnectionString = connectionString;
            databaseInformation.UseProcedure = useProcedure;
            databaseInformation.PublishingTarget = publishingTarget;
            databaseInformation.PublishResultDircetly = publishResultDircetly;
            return databaseInformation;
        }
    }

    /// <summary>
    /// Read-only host description handed to the setting queries and to Create.
    /// </summary>
    [Serializable()]
    public class IxviviaInfo
    {
        public string ProductName { get; private set; }
        public string EditionType { get; private set; }
        public string EditionNumber { get; private set; }
        public string Language { get; private set; }
        public string ComputerCode { get; private set; }
        public string Username { get; private set; }

        private IxviviaInfo() { }

        public static IxviviaInfo Create(string productName, string editionType, string editionNumber, string language, string computerCode, string username)
        {
            IxviviaInfo ixviviaInfo = new IxviviaInfo();
            ixviviaInfo.ProductName = productName;
            ixviviaInfo.EditionType = editionType;
            ixviviaInfo.EditionNumber = editionNumber;
            ixviviaInfo.Language = language;
            ixviviaInfo.ComputerCode = computerCode;
            ixviviaInfo.Username = username;
            return ixviviaInfo;
        }
    }

    /// <summary>
    /// Turns enum names into values, or into names of another enum that shares the same numbers.
    /// Every method throws on a null string.
    /// </summary>
    public static class EnumParser
    {
        /// <summary>
        /// Enum.Parse is case-sensitive and takes names, comma-separated flag names or numbers, and
        /// throws ArgumentException otherwise; Parse&lt;ClickType&gt;("1") gives NextPage, and "7"
        /// yields (ClickType)7 although no member has that value.
        /// </summary>
        public static TReturnEnum Parse<TReturnEnum>(string enumString)
        {
            return (TReturnEnum)Enum.Parse(typeof(TReturnEnum), enumString.ToString());
        }

        /// <summary>
        /// IsDefined with a string matches exact member names only, so a number or wrongly cased
        /// name returns default, the zero member (ClickType.NextLayer).
        /// </summary>
        public static TReturnEnum TryParse<TReturnEnum>(string enumString)
        {
            if (Enum.IsDefined(typeof(TReturnEnum), enumString))
            {
                return (TReturnEnum)Enum.Parse(typeof(TReturnEnum), enumString);
            }
            else
            {
                return default(TReturnEnum);
            }
        }

        /// <summary>
        /// Same as above, but the caller picks the fallback.
        /// </summary>
        public static TReturnEnum TryParse<TReturnEnum>(string enumString, TReturnEnum defaultValue)
        {
            if (Enum.IsDefined(typeof(TReturnEnum), enumString))
            {
                return (TReturnEnum)Enum.Parse(typeof(TReturnEnum), enumString);
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 比如：ParseAndConvert<int, DownloadFileType>("ContentImage")
        /// </summary>
        public static TReturnEnum ParseAndConvert<TReturnEnum, TParseEnum>(string enumString)
        {
            // Unboxes the int as TReturnEnum, which works for int or an int-backed enum and throws
            // InvalidCastException otherwise.
            return (TReturnEnum)(object)Convert.ToInt32(Parse<TParseEnum>(enumString));
        }

        /// <summary>
        /// Returns names, and unknown input comes back unchanged. TryParseAndConvert&lt;ClickType,
        /// TaskNavigationMode&gt;("BreadthFirst") finds value 1, which ClickType defines as
        /// NextPage, so it returns "NextPage". With &lt;ClickType, ActionFailureType&gt;,
        /// "LoadingFailed" has value 3, which ClickType lacks, so "LoadingFailed" is returned.
        /// </summary>
        public static string TryParseAndConvert<TReturnEnum, TParseEnum>(string enumString)
        {
            if (enumString.Trim() == "")
            {
                return enumString;
            }
            TParseEnum enumValue;
            if (Enum.IsDefined(typeof(TParseEnum), enumString))
            {
                enumValue = Parse<TParseEnum>(enumString);
            }
            else
            {
                return enumString;
            }
            // Boxed as int so IsDefined checks by number; TReturnEnum must be an int-backed enum
            // or this check throws.
            object convertedReturnEnum = Convert.ToInt32(enumValue);
            if (Enum.IsDefined(typeof(TReturnEnum), convertedReturnEnum))
            {
                return ((TReturnEnum)convertedReturnEnum).ToString();
            }
            else
            {
                return enumValue.ToString();
            }
        }
    }

    public static class HashUtility
    {
        /// <summary>
        /// Empty input returns "" without hashing; otherwise hashes the ASCII bytes with MD5.
        /// ASCIIEncoding turns each non-ASCII character into '?', so texts differing only there
        /// hash the same, and null throws ArgumentNullException.
        /// </summary>
        public static string ComputeHash(string text)
        {
            if (text == "")
            {
                return "";
            }
            using (MD5CryptoServiceProvider hashServiceProvider = new MD5CryptoServiceProvider())
            {
                byte[] textBytes = new ASCIIEncoding().GetBytes(text);
                return GetHexString(hashServiceProvider.ComputeHash(textBytes));
            }
        }

        // 和 Ixvivia 的哈希码算法中 ComputeHashString 步骤内的 GetHexString 方法一致
        private static string GetHexString(byte[] bytes)
        {
            // Uppercase hex with two digits per byte and a dash after every second byte; a 16-byte
            // digest gives 8 groups of 4, 39 characters.
            string hex = string.Empty;
            for (int i = 0; i < bytes.Length; i++)
            {
                byte b = bytes[i];
                int n, low, high;
                n = b;
                low = n & 15;
                high = (n >> 4) & 15;
                // 65 is 'A', so nibbles 10–15 become 'A'–'F'; byte 0xAB gives 'A' then 'B'.
                if (high > 9)
                    hex += ((char)(high - 10 + 65)).ToString();
                else
                    hex += high.ToString();
                if (low > 9)
                    hex += ((char)(low - 10 + 65)).ToString();
                else
                    hex += low.ToString();
                // Even positions get the dash, but never after the last byte: bytes 1, 2, 3 give
                // "0102-03".
                if ((i + 1) != bytes.Length && (i + 1) % 2 == 0)
                {
                    hex += "-";
                }
            }
            return hex;
        }
    }

    /// <summary>
    /// Wraps one DataRow and serializes it by value as a one-row copy of its table.
    /// </summary>
    [Serializable]
    public class ResultRow : ISerializable
    {
        public DataRow DataRow { get; protected set; }

        protected ResultRow() { }

        /// <summary>
        /// Builds a detached row with the source table's schema and copies the values, sharing
        /// reference values; it always returns a plain ResultRow, so Layer and Link of a derived
        /// row are not carried over.
        /// </summary>
        public ResultRow CopyRow()
        {
            ResultRow newRow = new ResultRow();
            newRow.DataRow = this.DataRow.Table.NewRow();
            newRow.DataRow.ItemArray = this.DataRow.ItemArray;
            return newRow;
        }

        /// <summary>
        /// Wraps the row without copying, so edits through the wrapper change that row.
        /// </summary>
        public static ResultRow Create(DataRow dataRow)
        {
            ResultRow resultRow = new ResultRow();
            resultRow.DataRow = dataRow;
            return resultRow;
        }

        /// <summary>
        /// Reads the table written under "DataTable" and takes its single row, which now belongs to
        /// that new table; the key must match GetObjectData.
        /// </summary>
        protected ResultRow(SerializationInfo info, StreamingContext context)
        {
            DataTable dataTable = info.GetValue("DataTable", typeof(DataTable)) as DataTable;
            this.DataRow = dataTable.Rows[0];
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Clone copies columns and constraints but no rows, so only this row's values are
            // written.
            DataTable dataTable = this.DataRow.Table.Clone();
            DataRow dataRow = dataTable.NewRow();
            dataRow.ItemArray = DataRow.ItemArray;
            dataTable.Rows.Add(dataRow);
            info.AddValue("DataTable", dataTable, dataTable.GetType());
        }
    }
}
