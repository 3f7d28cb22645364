using System;
using System.IO;

using Ixvivia.Plugin;

namespace Ixvivia.Entities
{
    /// <summary>
    /// 客户端设置：公共字段以 ConfigManager 的 key=value 行保存在客户端目录的 Config.cfg 中。
    /// 其他部分的设置在各自的分部类中添加。
    /// </summary>
    public partial class Config
    {
        /// <summary>
        /// 任务编辑窗口的宽度（0 表示未保存过）
        /// </summary>
        public int TaskEditorFormWidth;

        /// <summary>
        /// 任务编辑窗口的高度（0 表示未保存过）
        /// </summary>
        public int TaskEditorFormHeight;

        public static string ConfigPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.cfg"); }
        }

        /// <summary>
        /// 读取设置文件；文件不存在时返回默认设置。
        /// </summary>
        public static Config Load()
        {
            return File.Exists(ConfigPath) ? ConfigManager.LoadConfig<Config>(File.ReadAllText(ConfigPath)) : new Config();
        }

        public void Save()
        {
            File.WriteAllText(ConfigPath, ConfigManager.SaveToString(this));
        }
    }
}
