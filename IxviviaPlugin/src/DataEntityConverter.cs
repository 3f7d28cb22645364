/*
 * Fills a new entity object from a DataRow by reflection. It either matches every column name to a
 * property, or follows a list of DataEntityMapping entries. Each cell is read as text through
 * ToString and converted by ConvertType to the property's type. The mapped path and
 * CheckRequiredField share the same required-field rules: a missing column and a value that is
 * blank after trimming each raise RequiredFieldEmptyException. VerifyFieldValue separately checks
 * that a text value names an enum member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;

namespace Ixvivia.Plugin
{
    public static class DataEntityConverter
    {
        /// <summary>
        /// Uses the same rules as the config loader: enums go through Enum.Parse, other types are
        /// chosen by lowercased type name, and anything else throws. Every failure is rethrown as a
        /// plain Exception that keeps only the inner message.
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
                throw new Exception("ResultEntityConverter.ConvertType failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Keys are exact property names, so column names and mapping names must match them case
        /// for case.
        /// </summary>
        private static Dictionary<string, PropertyInfo> GetProperties<TEntity>(TEntity entity)
        {
            var properties = entity.GetType().GetProperties();
            var propertyInfos = new Dictionary<string, PropertyInfo>(properties.Length);
            foreach (var property in properties)
            {
                propertyInfos.Add(property.Name, property);
            }
            return propertyInfos;
        }

        /// <summary>
        /// Returns null when the row's table has no such column, and the cell text otherwise. A
        /// DBNull cell gives "".
        /// </summary>
        private static string GetDataRowValue(DataRow row, string fieldName)
        {
            if (row.Table.Columns.Contains(fieldName))
            {
                return row[fieldName].ToString();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Always throws, reporting a result table without the required field.
        /// </summary>
        private static void ThrowFieldMissing(string requriedField)
        {
            throw new RequiredFieldEmptyException(string.Format("Result table must contains field of {0}.", requriedField));
        }

        /// <summary>
        /// Throws the same exception type as ThrowFieldMissing. Callers can tell a missing column
        /// from an empty value only by the message.
        /// </summary>
        private static void ThrowFieldValueEmpty(string requriedField)
        {
            throw new RequiredFieldEmptyException(string.Format("Requried field {0} can not be empty.", requriedField));
        }

        public static List<string> GetDataFields(this List<DataEntityMapping> mappings)
        {
            return mappings.Select(m => m.DataField).ToList();
        }

        public static List<string> GetEntityProperties(this List<DataEntityMapping> mappings)
        {
            return mappings.Select(m => m.EntityProperty).ToList();
        }

        /// <summary>
        /// A DBNull cell counts as empty, because its text is "".
        /// </summary>
        public static void CheckRequiredField(DataRow row, string requriedField)
        {
            if (!row.Table.Columns.Contains(requriedField))
            {
                ThrowFieldMissing(requriedField);
            }
            if (row[requriedField].ToString().Trim() == "")
            {
                ThrowFieldValueEmpty(requriedField);
            }
        }

        public static void VerifyFieldValue(Type enumType, string fieldValue, string fieldName)
        {
            // Only a type whose direct base is Enum passes, which means a concrete enum type;
            // typeof(Enum) itself is rejected.
            if (enumType.BaseType != typeof(Enum))
            {
                throw new VerifyFieldValueException("When verifying field value, the parameter of enumType must be Enum.");
            }
            // A string is checked against member names, exactly and case-sensitively. For an enum
            // with members A and B, the text "a" or "0" fails, and the message lists "A, B".
            if (!Enum.IsDefined(enumType, fieldValue))
            {
                throw new VerifyFieldValueException(string.Format("{0} must be one of : {1}.", fieldName, string.Join(", ", Enum.GetNames(enumType))));
            }
        }

        public static TEntity ConvertToEntity<TEntity>(DataRow row)
            where TEntity : new()
        {
            var entity = new TEntity();
            var propertyInfos = GetProperties(entity);

            // Every column of the table must have a property of the same name, or the whole
            // conversion throws. Properties without a column keep their defaults. A DBNull cell
            // becomes "", which works for strings but throws for numbers.
            foreach (DataColumn column in row.Table.Columns)
            {
                if (propertyInfos.ContainsKey(column.ColumnName))
                {
                    propertyInfos[column.ColumnName].SetValue(entity, ConvertType(propertyInfos[column.ColumnName].PropertyType, row[column].ToString()), null);
                }
                else
                {
                    throw new Exception(string.Format("Entity class must contains property of {0}.", column.ColumnName));
                }
            }

            return entity;
        }

        public static TEntity ConvertToEntity<TEntity>(DataRow row, List<DataEntityMapping> mappings)
            where TEntity : new()
        {
            var entity = new TEntity();
            var propertyInfos = GetProperties(entity);

            var columns = row.Table.Columns;
            // Mappings are applied in list order. A missing entity property always throws. A
            // missing column throws only for a required mapping; otherwise it is skipped and the
            // property keeps its default.
            foreach (var mapping in mappings)
            {
                if (!propertyInfos.ContainsKey(mapping.EntityProperty))
                {
                    throw new Exception(string.Format("Entity class must contains property of {0}.", mapping.EntityProperty));
                }
                if (columns.Contains(mapping.DataField))
                {
                    if (mapping.IsRequiredField && row[mapping.DataField].ToString().Trim() == "")
                    {
                        ThrowFieldValueEmpty(mapping.DataField);
                    }
                    propertyInfos[mapping.EntityProperty].SetValue(entity, ConvertType(propertyInfos[mapping.EntityProperty].PropertyType, row[mapping.DataField].ToString()), null);
                }
                else if (mapping.IsRequiredField)
                {
                    ThrowFieldMissing(mapping.DataField);
                }
            }

            return entity;
        }
    }
}
