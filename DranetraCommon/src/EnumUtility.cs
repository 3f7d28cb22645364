/*
 * Reads DescriptionAttribute text from enum members by reflection in both directions: from a name
 * or value to its description, from a description back to the value, and all descriptions as a
 * list. A lookup that needs one member throws a plain Exception when the member or its description
 * is missing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Dranetra.Common
{
    /// <summary>
    /// Description属性工具类
    /// </summary>
    public static class EnumUtility
    {
        /// <summary>
        /// 获取指定枚举名称的描述
        /// </summary>
        public static string GetDescriptionByEnum<T>(string enumString) where T : Enum
        {
            // GetField matches the member name exactly and case-sensitively; null means that no
            // member has this name.
            FieldInfo fieldInfo = typeof(T).GetField(enumString);
            if (fieldInfo == null)
            {
                throw new Exception(string.Format("Enum value {0} not defined in {1}.", enumString, typeof(T).Name));
            }
            var customAttr = fieldInfo.GetCustomAttribute(typeof(DescriptionAttribute), false) as DescriptionAttribute;
            if (customAttr == null)
            {
                throw new Exception(string.Format("Description of {0} not defined in {1}.", enumString, typeof(T).Name));
            }
            return customAttr.Description;
        }

        /// <summary>
        /// 根据描述获取枚举
        /// </summary>
        public static T GetEnumByDescription<T>(string description) where T : Enum
        {
            // GetFields also returns the enum's instance value field, which has no Description and
            // is skipped. The first field whose description equals the text exactly wins, so a
            // duplicate description resolves to the earliest field.
            foreach (FieldInfo item in typeof(T).GetFields())
            {
                var customAttr = item.GetCustomAttribute(typeof(DescriptionAttribute), false) as DescriptionAttribute;
                if (customAttr != null && customAttr.Description == description)
                {
                    // A static enum field is read with a null target.
                    return (T)item.GetValue(null);
                }
            }
            throw new Exception(string.Format("Enum not found for description: {0}.", description));
        }

        /// <summary>
        /// 获取枚举的描述
        /// </summary>
        public static string GetDescription(this Enum enumValue)
        {
            // A combined flags value such as "A, B", or an undefined number such as "5", names no
            // field, so GetField returns null and the null-conditional leads to the
            // missing-description exception.
            string enumString = enumValue.ToString();
            Type enumType = enumValue.GetType();
            var customAttr = enumType.GetField(enumString)?.GetCustomAttribute(typeof(DescriptionAttribute), false) as DescriptionAttribute;
            if (customAttr == null)
            {
                throw new Exception(string.Format("Description of {0} not defined in {1}.", enumString, enumType.Name));
            }
            return customAttr.Description;
        }

        /// <summary>
        /// 获取指定枚举的所有描述
        /// </summary>
        public static string[] GetDescriptions<T>() where T : Enum
        {
            FieldInfo[] fieldInfos= typeof(T).GetFields();
            List<string> items = new List<string>(fieldInfos.Length);
            foreach (var fieldInfo in fieldInfos)
            {
                var customAttr = fieldInfo.GetCustomAttribute(typeof(DescriptionAttribute), false) as DescriptionAttribute;
                // Blank descriptions are skipped and the rest are trimmed, so the array can be
                // shorter than the member count.
                if (customAttr != null && customAttr.Description.Trim() != "")
                {
                    items.Add(customAttr.Description.Trim());
                }
            }
            return items.ToArray();
        }


    }
}
