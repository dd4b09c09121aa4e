/*
 * Maps the Salesforce Contact object to a model derived from BaseSalesforceModel, where each
 * property's JsonProperty name gives the field name used by Newtonsoft.Json when reading or
 * writing a contact.
 */
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
    [LorrariaSFObject("Contact")]
    public class Contact : BaseSalesforceModel
    {
        /// <summary>
        /// CenterOfInfluence is nullable, so without this a new contact would start with null
        /// rather than an explicit false.
        /// </summary>
        public Contact()
        {
            CenterOfInfluence = false;
        }

        [JsonProperty("FirstName")]
        public string FirstName { get; set; }

        [JsonProperty("MiddleName")]
        public string MiddleName { get; set; }

        [JsonProperty("LastName")]
        public string LastName { get; set; }

        [JsonProperty("Email")]
        public string Email { get; set; }

        [JsonProperty("Phone")]
        public string Phone { get; set; }

        [LorrariaReadOnlyField]
        [JsonProperty("PELMEREN__Age__c")]
        public string Age { get; set; }

        [JsonProperty("PELMEREN__Center_of_Influence__c")]
        public bool? CenterOfInfluence { get; set; }

        [JsonProperty("PELMEREN__Communication_Preference__c")]
        public string CommunicationPreference { get; set; }

        [JsonProperty("PELMEREN__Languages__c")]
        public string Languages { get; set; }

        [JsonProperty("PELMEREN__Level__c")]
        public string Level { get; set; }

        [JsonProperty("PELMEREN__Primary_Role__c")]
        public string PrimaryRole { get; set; }

        [JsonProperty("PELMEREN__Secondary_Role__c")]
        public string SecondaryRole { get; set; }

        /// <summary>
        /// Holds the AccountId value itself, an id string, not a nested account record.
        /// </summary>
        [JsonProperty("AccountId")]
        public string Account { get; set; }

        /// <summary>
        /// Null parts concatenate as empty, so a missing MiddleName leaves two spaces: "Ann", null,
        /// "Lee" gives "Ann  Lee".
        /// </summary>
        public override string ToString()
        {
            return FirstName + " " + MiddleName + " " + LastName;
        }
    }
}
