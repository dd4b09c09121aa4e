/*
 * Holds the JSON shapes for parts of a CRM object description: child relationships, picklist
 * entries and record types, each mapped property by property from camelCase names. An extension
 * method then narrows a full description down to the custom fields that can be both created and
 * updated.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using Lorraria.Common.Salesforce.Describe;

namespace Lorraria.Common.Salesforce.Describe
{
    public class ChildRelationship
    {
        [JsonProperty(PropertyName = "cascadeDelete")]
        public bool CascadeDelete { get; set; }
        [JsonProperty(PropertyName = "childSObject")]
        public string ChildSObject { get; set; }
        [JsonProperty(PropertyName = "deprecatedAndHidden")]
        public bool DeprecatedAndHidden { get; set; }
        [JsonProperty(PropertyName = "field")]
        public string Field { get; set; }
        [JsonProperty(PropertyName = "relationshipName")]
        public string RelationshipName { get; set; }
        [JsonProperty(PropertyName = "restrictedDelete")]
        public bool RestrictedDelete { get; set; }
    }

    public class PickListValue
    {
        [JsonProperty(PropertyName = "active")]
        public bool Active { get; set; }
        [JsonProperty(PropertyName = "defaultValue")]
        public bool DefaultValue { get; set; }
        [JsonProperty(PropertyName = "label")]
        public string Label { get; set; }
        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }
    }

    public class RecordTypeInfo
    {
        [JsonProperty(PropertyName = "developerName")]
        public string DeveloperName { get; set; }
        [JsonProperty(PropertyName = "recordTypeId")]
        public string RecordTypeId { get; set; }
    }
    public static class SalesforceObjectDescribeFullExtensions
    {
        /// <summary>
        /// Keeps only fields that are custom, creatable and updateable, and drops calculated and
        /// unique ones; for example, an editable, non-unique custom field passes, while a unique
        /// custom field does not. Where runs lazily, so each enumeration reads Fields again.
        /// </summary>
        public static IEnumerable<SalesforceObjectFieldMetadata> GetCustomEditableFields(this SalesforceObjectDescribeFull description)
        {
            return description.Fields
                .Where(field => field.Custom && field.Creatable && field.Updateable && !field.Calculated && !field.Unique);
        }
    }
}
