/*
 * Declares Salesforce models for tasks, publishers and record types, mapped with LorrariaSFObject
 * and JsonProperty like the other ETL models. RecordType is the element type of
 * PolicyTransaction.RecordTypesByObject, where FindFor matches on its Name. PolicyRecordType_XXX
 * has the same three values but no mapping attributes or base class.
 */
using NLog;
using System;
using Lorraria.Common.Salesforce;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using Lorraria.Common.Core;

namespace Lorraria.Common.Models.ETL
{
    [LorrariaSFObject("Task")]
    public class TaskActivity : BaseSalesforceModel
    {
        /// <summary>
        /// Starts IsUserAssigned as false rather than null, so a new task carries an explicit
        /// false.
        /// </summary>
        public TaskActivity() : base()
        {
            IsUserAssigned = false;
        }

        [JsonProperty("AccountId")]
        public String AccountId { get; set; }

        [JsonProperty("ActivityDate")]
        public DateTime? ActivityDate { get; set; }

        [JsonProperty("Description")]
        public String Description { get; set; }

        [JsonProperty("Status")]
        public String Status { get; set; }

        [JsonProperty("Subject")]
        public String Subject { get; set; }

        /// <summary>
        /// Read-only, unlike the other task fields, which can be written.
        /// </summary>
        [JsonProperty("Task_18_Digit_SF_ID__c"), LorrariaReadOnlyField]
        public string SFID { get; set; }

        [JsonProperty("PELMEREN__Comments_short__c")]
        public String Comments { get; set; }

        [JsonProperty("PELMEREN__Enter_Notes__c")]
        public String Notes { get; set; }

        [JsonProperty("PELMEREN__Footprint__c")]
        public String Footprint { get; set; }

        [JsonProperty("PELMEREN__Goal_Activity__c")]
        public String GoalActivity { get; set; }

        [JsonProperty("PELMEREN__Time_Zone_Offset__c")]
        public decimal? TimeZoneOffset { get; set; }

        [JsonProperty("PELMEREN__User_Assigned__c")]
        public bool? IsUserAssigned { get; set; }

        public override String ToString()
        {
            // A null ActivityDate interpolates as empty text, giving " - description".
            return $"{ActivityDate} - {Description}";
        }
    }

    [LorrariaSFObject("Publisher")]
    public class Publisher : BaseSalesforceModel
    {
        [JsonProperty("DurableId")]
        public string DurableId { get; set; }
        [JsonProperty("NamespacePrefix")]
        public string NamespacePrefix { get; set; }
        [JsonProperty("MajorVersion")]
        public int MajorVersion { get; set; }
        [JsonProperty("MinorVersion")]
        public int MinorVersion { get; set; }

        /// <summary>
        /// For MajorVersion 3 and MinorVersion 12 this gives version 3.12; a negative part makes
        /// the Version constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public Version GetVersion() => new Version(MajorVersion, MinorVersion);
    }

    [LorrariaSFObject("RecordType")]
    public class RecordType : BaseSalesforceModel
    {
        /// <summary>
        /// For ObjectType "Account" and Name "Business" this gives "Account : Business".
        /// </summary>
        public override string ToString() => $"{ObjectType} : {Name}";

        [JsonProperty("Name")]
        public string Name { get; set; }

        [JsonProperty("SobjectType")]
        public string ObjectType { get; set; }
    }

    /// <summary>
    /// Not a BaseSalesforceModel and has no JSON or object attributes; any values must be set in
    /// code.
    /// </summary>
    public class PolicyRecordType_XXX
    {
        public String ID { get; set; }

        public String Name { get; set; }

        public String ObjectType { get; set; }
    }
}
