/*
 * Holds one collection task's settings and keeps them in Task.cfg inside the task directory, using
 * XmlSerializer. Load reads that file, or gives a new Task when there is none, and sets TaskPath
 * afterwards because TaskPath is not serialised. Save writes the whole object back and needs
 * TaskPath to be set first. GetTaskBasicInfo flattens the publishing fields into a DatabaseInfo
 * and reduces the rule lists to their names, giving the summary that plugins receive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

using Ixvivia.Plugin;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 采集任务。任务是一个目录（TaskPath），整个任务以 XmlSerializer 保存在其中的 Task.cfg。
    /// </summary>
    public class Task
    {
        public const string TaskFileName = "Task.cfg";

        public string TaskName { get; set; } = "";
        /// <summary>
        /// XmlSerializer builds a Task through this default initialiser and then overwrites it from
        /// the file, so a Task.cfg without a TaskGuid element gets a new guid on every load.
        /// </summary>
        public Guid TaskGuid { get; set; } = Guid.NewGuid();

        /// <summary>
        /// 任务目录，不保存：打开任务时取自所在目录。
        /// </summary>
        [XmlIgnore]
        public string TaskPath { get; set; }

        public string Description { get; set; } = "";

        public UrlListInfo StartingUrlList { get; set; } = new UrlListInfo();
        public List<NavigationRule> NavigationRules { get; set; } = new List<NavigationRule>();
        public List<ExtractionRule> ExtractionRules { get; set; } = new List<ExtractionRule>();
        public List<ElementAction> ElementActions { get; set; } = new List<ElementAction>();

        public string PluginPath { get; set; } = "";
        /// <summary>
        /// 插件保存的自定义数据
        /// </summary>
        public string TaskPluginData { get; set; } = "";

        public bool IgnoreActionFailureMoniter { get; set; }

        // 登录请求
        public string LoginVisitUrl { get; set; } = "";
        public string LoginRequestMethod { get; set; } = "GET";
        public string LoginRequestPostData { get; set; } = "";

        /// <summary>
        /// 计划运行的时间
        /// </summary>
        public List<DateTime> ScheduleTimes { get; set; } = new List<DateTime>();

        // 结果发布（DatabaseInfo 的各项）
        public DatabaseType DatabaseType { get; set; }
        public string ConnectionString { get; set; } = "";
        public bool UseProcedure { get; set; }
        public string PublishingTarget { get; set; } = "";
        public bool PublishResultDircetly { get; set; }

        /// <summary>
        /// 锁定密码的哈希值，空表示未锁定。
        /// </summary>
        public string LockPassword { get; set; } = "";

        [XmlIgnore]
        public bool IsLocked
        {
            // Derived only from LockPassword and marked XmlIgnore, so the lock state survives a
            // save only through the stored hash.
            get { return !string.IsNullOrEmpty(LockPassword); }
        }

        /// <summary>
        /// 打开任务目录中的 Task.cfg；没有时返回该目录的新任务。
        /// </summary>
        public static Task Load(string taskPath)
        {
            string file = Path.Combine(taskPath, TaskFileName);
            // Without Task.cfg the caller gets defaults: empty name and lists, a new guid and
            // "GET" as the login method.
            Task task = new Task();
            if (File.Exists(file))
            {
                using (FileStream stream = File.OpenRead(file))
                    task = (Task)new XmlSerializer(typeof(Task)).Deserialize(stream);
            }
            // Set after deserialisation, since the XmlIgnore property is null in a loaded object;
            // GetFullPath resolves a relative taskPath against the current directory.
            task.TaskPath = Path.GetFullPath(taskPath);
            return task;
        }

        public void Save()
        {
            // Creating an existing directory does nothing; a null TaskPath makes this throw before
            // any file is touched.
            Directory.CreateDirectory(TaskPath);
            // File.Create truncates any existing Task.cfg, so the file always holds the latest
            // full serialisation.
            using (FileStream stream = File.Create(Path.Combine(TaskPath, TaskFileName)))
                new XmlSerializer(typeof(Task)).Serialize(stream, this);
        }

        /// <summary>
        /// 交给插件的任务基本信息。
        /// </summary>
        public TaskBasicInfo GetTaskBasicInfo()
        {
            DatabaseInfo databaseInformation = DatabaseInfo.Create(DatabaseType, ConnectionString, UseProcedure, PublishingTarget, PublishResultDircetly);
            // Plugins get only rule names, in list order, not the rules themselves.
            return TaskBasicInfo.Create(TaskName, TaskPath, TaskGuid, PluginPath, TaskPluginData, IgnoreActionFailureMoniter, databaseInformation,
                StartingUrlList.Urls, ExtractionRules.Select(r => r.Name).ToList(), NavigationRules.Select(r => r.Name).ToList());
        }
    }
}
