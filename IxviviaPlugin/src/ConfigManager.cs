/*
 * Reads and writes a settings object as plain "name=value" lines, using reflection over the
 * object's public fields. LoadConfig creates a fresh entity, matches each line's name to a field
 * and converts the text through ConvertType. SaveToString writes every public field back in the
 * same format. SaveToString escapes newlines inside values with EncodeNewLine and LoadConfig
 * restores them with DecodeNewLine, so a multi-line value fits on one line.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;

namespace Ixvivia.Plugin
{
    public static class ConfigManager
    {
        /// <summary>
        /// Enums are parsed by name or number through Enum.Parse. Other types are picked by their
        /// lowercased CLR type name, so Int32 matches "int32". Types such as Single, Int16 or any
        /// Nullable fall to the default case and throw. Any error is rethrown as a plain Exception
        /// that carries only the inner message.
        /// </summary>
        private static object ConvertType(Type type, string value)
        {
            try
            {
                switch (type.IsEnum)
                {
                    case true:
                        return Enum.Parse(type, value);
                    default:
                        switch (type.Name.ToLower())
                        {
                            case "boolean":
                                return Convert.ToBoolean(value);
                            case "byte":
                                return Convert.ToByte(value);
                            case "sbyte":
                                return Convert.ToSByte(value);
                            case "char":
                                return Convert.ToChar(value);
                            case "decimal":
                                return Convert.ToDecimal(value);
                            case "double":
                                return Convert.ToDouble(value);
                            case "int32":
                                return Convert.ToInt32(value);
                            case "int64":
                                return Convert.ToInt64(value);
                            case "string":
                                return Convert.ToString(value);
                            case "datetime":
                                return Convert.ToDateTime(value);
                            default:
                                throw new Exception(string.Format("The type of {0} is not supported.", type.Name));
                        }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ConfigManager.ConvertType failed: " + ex.Message);
            }
        }

        private static Dictionary<string, FieldInfo> GetFields<TConfigEntity>(TConfigEntity config)
        {
            var fields = config.GetType().GetFields();
            var fieldInfos = new Dictionary<string, FieldInfo>(fields.Length);
            foreach (var field in fields)
            {
                if (field.IsPublic)
                {
                    fieldInfos.Add(field.Name, field);
                }
            }
            return fieldInfos;
        }

        public static TConfigEntity LoadConfig<TConfigEntity>(string configString)
            where TConfigEntity : new()
        {
            var config = new TConfigEntity();
            var fieldInfos = GetFields(config);

            // Lines without '=', or with '=' as their first character, are skipped. Each line is
            // split at its first '=', so a value may contain more, and both parts are trimmed:
            // "Name = a=b " sets Name to "a=b". Unknown names are ignored. An empty value for a
            // numeric or boolean field throws from ConvertType.
            foreach (var line in configString.SplitByNewLine())
            {
                var flagIndex = line.IndexOf("=");
                if (flagIndex > 0)
                {
                    var fieldName = line.Substring(0, flagIndex).Trim();
                    var value = line.Substring(flagIndex + 1).Trim();
                    if (fieldInfos.ContainsKey(fieldName))
                    {
                        var convertedValue = ConvertType(fieldInfos[fieldName].FieldType, value.DecodeNewLine());
                        fieldInfos[fieldName].SetValue(config, convertedValue);
                    }
                }
            }

            return config;
        }

        public static string SaveToString<TConfigEntity>(TConfigEntity config)
        {
            var fieldInfos = GetFields(config);
            var builder = new StringBuilder();
            foreach (var fieldName in fieldInfos.Keys)
            {
                var value = fieldInfos[fieldName].GetValue(config);
                // A null field is written as an empty value, so a null string reads back as "".
                var valueString = value == null ? "" : value.ToString().EncodeNewLine();

                builder.AppendFormat("{0}={1}", fieldName, valueString);
                builder.AppendLine();
            }
            return builder.ToString();
        }
    }
}
