/*
 * Describes one link between a result-table column and an entity property, and whether the value
 * is required. The shorter Create overloads pass through to the four-argument one, where the
 * property name defaults to the column name and the required flag defaults to false. For example,
 * Create("Title", true) maps column Title to property Title as required.
 */
using System;

namespace Ixvivia.Plugin
{
    [Serializable]
    public class DataEntityMapping
    {
        public string DataField { get; private set; }
        public string EntityProperty { get; private set; }
        public bool IsRequiredField { get; private set; }

        private DataEntityMapping() { }

        public static DataEntityMapping Create(string dataField)
        {
            return Create(dataField, dataField, false);
        }

        public static DataEntityMapping Create(string dataField, bool isRequiredField)
        {
            return Create(dataField, dataField, isRequiredField);
        }

        public static DataEntityMapping Create(string dataField, string entityProperty)
        {
            return Create(dataField, entityProperty, false);
        }

        public static DataEntityMapping Create(string dataField, string entityProperty, bool isRequiredField)
        {
            return new DataEntityMapping
            {
                DataField = dataField,
                EntityProperty = entityProperty,
                IsRequiredField = isRequiredField
            };
        }
    }
}
