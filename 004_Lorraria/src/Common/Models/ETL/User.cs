/*
 * Maps a Salesforce User record, including a custom token field, and uses the user's name as its
 * text form.
 */
using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL
{
    [Lorraria.Common.Salesforce.LorrariaSFObject("User")]
    public class User : BaseSalesforceModel
    {
        [JsonProperty("Username")]
        public string Username { get; set; }

        /// <summary>
        /// Not nullable, unlike most flags in these models, so a payload without IsActive leaves it
        /// false.
        /// </summary>
        [JsonProperty("IsActive")]
        public bool IsActive { get; set; }

        [JsonProperty("Email")]
        public string Email { get; set; }

        [JsonProperty("Name")]
        public string Name { get; set; }

        [JsonProperty("FirstName")]
        public string FirstName { get; set; }

        [JsonProperty("LastName")]
        public string LastName { get; set; }

        [JsonProperty("Phone")]
        public string Phone { get; set; }

        [JsonProperty("MobilePhone")]
        public string MobilePhone { get; set; }

        [JsonProperty("Fax")]
        public string Fax { get; set; }

        /// <summary>
        /// Typed as object, so the compound address keeps whatever shape the deserializer builds,
        /// with no fixed class.
        /// </summary>
        [JsonProperty("Address")]
        public object Address { get; set; }

        /// <summary>
        /// The property name differs from the mapped field name, so code reads OfficeScopeApiToken
        /// while the JSON uses the LorrariaApiToken field.
        /// </summary>
        [JsonProperty("PELMEREN__LorrariaApiToken__c")]
        public string OfficeScopeApiToken { get; set; }

        /// <summary>
        /// Falls back to an empty string so ToString does not return null when Name is unset.
        /// </summary>
        public override string ToString()
        {
            return this.Name ?? "";
        }
    }
}
