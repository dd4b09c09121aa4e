/*
 * Carries the VRNA__Lorraria_Support__c settings record as boolean switches bound by JsonProperty.
 * Every switch except ExposeGlobalIdentifierOnAccount is tagged LorrariaOptional.
 */
using Newtonsoft.Json;

using Lorraria.Common.Models.ETL;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models
{
    [LorrariaSFObject("VRNA__Lorraria_Support__c")]
    public class LorrariaSupportCustomSetting : BaseSalesforceModel
    {
        /// <summary>
        /// Json.NET runs this constructor before it fills in fields from the JSON, so any field
        /// missing from the incoming data keeps the value set here. PreventUpdateToExpDateOnCancels
        /// starts true, so a record that omits it reads as true. The other three start false, and
        /// the properties not listed fall to the bool default of false.
        /// </summary>
        public LorrariaSupportCustomSetting()
        {
            ExposeGlobalIdentifierOnAccount = false;
            CopyCustomFieldsAtRenewal       = false;
            PreventUpdateToExpDateOnCancels = true;
            AutoSaveToLorrariaDocs            = false;
        }
        #region Optional Properties
        /// <summary>
        /// Declared as plain bool rather than bool?, so a missing value cannot be told apart from
        /// the default.
        /// </summary>
        [JsonProperty(propertyName: "VRNA__Expose_Global_Identifier_On_Account__c")]
        public bool ExposeGlobalIdentifierOnAccount { get; set; }
        [JsonProperty(propertyName: "VRNA__Copy_Custom_Fields_At_Renewal__c")]
        [LorrariaOptional]
        public bool CopyCustomFieldsAtRenewal { get; set; }
        
        [JsonProperty(propertyName: "VRNA__Prevent_Update_to_Exp_Date_on_Cancels__c")]
        [LorrariaOptional]
        public bool PreventUpdateToExpDateOnCancels { get; set; }

        [JsonProperty(propertyName: "VRNA__Default_Primary_Producer__c")]
        [LorrariaOptional]
        public bool DefaultPrimaryProducer { get; set; }

        [JsonProperty(propertyName: "VRNA__Default_Account_Manager__c")]
        [LorrariaOptional]
        public bool DefaultAccountManager { get; set; }

        [JsonProperty(propertyName: "VRNA__Auto_Save_To_LorrariaDocs__c")]
        [LorrariaOptional]
        public bool AutoSaveToLorrariaDocs { get; set; }

        [JsonProperty(propertyName: "VRNA__LOB_s_Roll_Up_Formula__c")]
        [LorrariaOptional]
        public bool LOBsRollUpFormula { get; set; }

        [JsonProperty(propertyName: "VRNA__Allow_Edits_To_Acord_Certificate_Forms__c")]
        [LorrariaOptional]
        public bool AllowEditsToAcordCertificateForms { get; set; }

        [JsonProperty(propertyName: "VRNA__Allow_Edits_To_Acord_Forms__c")]
        [LorrariaOptional]
        public bool AllowEditsToAcordForms { get; set; }

        [JsonProperty(propertyName: "VRNA__Use_Branch_Name_for_Agency_Name__c")]
        [LorrariaOptional]
        public bool UseBranchNameForAgencyName { get; set; }
        #endregion
    }
}
