/*
 * Maps a Salesforce FieldPermissions record that gives the edit and read rights on one field of
 * one object type.
 */
using System;
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.Salesforce
{
    [LorrariaSFObject("FieldPermissions")]
    public class FieldPermissions : BaseSalesforceModel
    {
        /// <summary>
        /// Both rights start as false, so a new instance grants nothing until they are set.
        /// </summary>
        public FieldPermissions()
        {
            HasEditPermission = false;
            HasReadPermission = false;
        }
        [JsonProperty("Field")] public string Field { get; set; }

        [JsonProperty("ParentId")] public string ParentID { get; set; }

        [JsonProperty("PermissionsEdit")]
        public bool? HasEditPermission { get; set; }

        [JsonProperty("PermissionsRead")]
        public bool? HasReadPermission { get; set; }

        [JsonProperty("SObjectType")] public string ObjectName { get; set; }

        [LorrariaReadOnlyField]
        [JsonProperty("SystemModstamp")]
        public DateTime? LastModified { get; set; }

        /// <summary>
        /// Field holds a qualified name. With ObjectName "Account" and Field "Account.Phone", the
        /// prefix and its dot are dropped and "Phone" is returned. A Field without that prefix
        /// comes back unchanged. Reading this with a null Field throws.
        /// </summary>
        [JsonIgnore] public string FieldName => Field.StartsWith(ObjectName + ".") ? Field.Substring(ObjectName.Length + 1) : Field;

        public override string ToString()
        {
            return $"{ObjectName}.{FieldName} : {HasEditPermission}/{HasReadPermission}";
        }
    }
}
