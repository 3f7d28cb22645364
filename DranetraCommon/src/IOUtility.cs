/*
 * Saves and loads objects and lists as indented JSON, in files or in strings, through Json.NET's
 * static JsonConvert. The static constructor runs before the first call into this class and
 * registers default settings that write enums as names rather than numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Dranetra.Common
{
    /// <summary>
    /// 以Json格式保存对象至文件
    /// 加载Json文件中的对象
    /// </summary>
    public static class IOUtility
    {
        static IOUtility()
        {
            var setting = new JsonSerializerSettings();
            setting.Converters.Add(new StringEnumConverter());
            // This changes JsonConvert.DefaultSettings for the whole process, so JsonConvert calls
            // elsewhere also use the enum-as-string converter.
            JsonConvert.DefaultSettings += () => setting;
        }

        public static List<T> LoadList<T>(string filePath)
        {
            // A missing file gives a new empty list rather than an error.
            if (File.Exists(filePath))
            {
                return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(filePath));
            }
            return new List<T>();
        }

        public static void SaveList(IList list, string filePath)
        {
            File.WriteAllText(filePath, JsonConvert.SerializeObject(list, Formatting.Indented));
        }

        public static T Load<T>(string filePath) where T : new()
        {
            if (File.Exists(filePath))
            {
                return JsonConvert.DeserializeObject<T>(File.ReadAllText(filePath));
            }
            // A missing file gives a default-constructed T, which is why T needs the new()
            // constraint.
            return new T();
        }

        public static void Save(object config, string filePath)
        {
            File.WriteAllText(filePath, JsonConvert.SerializeObject(config, Formatting.Indented));
        }

        public static T LoadFromJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string SaveAsJson(object config)
        {
            return JsonConvert.SerializeObject(config, Formatting.Indented);
        }
    }
}
