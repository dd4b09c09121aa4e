/*
 * Describes the Salesforce Account record as a plain class. Json.NET binds each property to a
 * field API name through its JsonProperty attribute, and LorrariaSFObject names the object as
 * Account. The class inherits from RecordTypedSalesforceModel. The nested RecordTypeNames and
 * VendorTypes classes hold fixed label strings. LorrariaOptional and LorrariaReadOnlyField tag
 * individual fields, and their effect comes from the code that reads those attributes.
 */
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
    using System;

    [LorrariaSFObject("Account")]
    public class Account : RecordTypedSalesforceModel
    {
        /// <summary>
        /// Sets both company flags to false instead of the null that a bool? would otherwise hold,
        /// so a new account carries explicit false values until a caller changes them.
        /// </summary>
        public Account()
        {
            IsIssuingCompany = false;
            IsBillingCompany = false;
        }
        [JsonProperty(PropertyName = "AccountNumber")]
        public string AccountNumber { get; set; }

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "VRNA__NAIC__c")]
        public string NAIC { get; set; }

        /// <summary>
        /// The JSON name is ParentId while the property is ParentID. Json.NET binds through the
        /// attribute, so renaming the property does not change the field it maps to.
        /// </summary>
        [JsonProperty(PropertyName = "ParentId")]
        [LorrariaReadOnlyField]
        public string ParentID { get; set; }

        [JsonProperty(PropertyName = "VRNA__Issuing_Carrier__c")]
        public bool? IsIssuingCompany { get; set; }

        [JsonProperty(PropertyName = "VRNA__Billing_Company__c")]
        public bool? IsBillingCompany { get; set; }

        [JsonProperty(PropertyName = "Type")]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "VRNA__Vendor_Type__c")]
        public string VendorType { get; set; }

        #region Address
        /// <summary>
        /// The Billing properties bind to the Billing* fields, but the Physical* properties below
        /// bind to the Shipping* fields, so physical address data is read from and written to the
        /// shipping columns.
        /// </summary>
        [JsonProperty(PropertyName = "BillingStreet")]
        public string BillingStreetAddress { get; set; }

        [JsonProperty(PropertyName = "BillingCity")]
        public string BillingCityAddress { get; set; }

        [JsonProperty(PropertyName = "BillingStateCode")]
        public string BillingStateAddress { get; set; }

        [JsonProperty(PropertyName = "BillingPostalCode")]
        public string BillingPostalCode { get; set; }

        [JsonProperty(PropertyName = "ShippingStreet")]
        public string PhysicalStreetAddress { get; set; }

        [JsonProperty(PropertyName = "ShippingCity")]
        public string PhysicalCityAddress { get; set; }

        [JsonProperty(PropertyName = "ShippingStateCode")]
        public string PhysicalStateAddress { get; set; }

        [JsonProperty(PropertyName = "ShippingPostalCode")]
        public string PhysicalPostalCode { get; set; }
        #endregion Address

        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }

        [JsonProperty(PropertyName = "Fax")]
        [LorrariaOptional]
        public string Fax { get; set; }

        [JsonProperty(PropertyName = "Website")]
        public string Website { get; set; }

        [JsonProperty(PropertyName = "VRNA__Email__c")]
        public string Email { get; set; }

        /// <summary>
        /// Nullable, so an account with no birthdate deserializes to null rather than
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "VRNA__Birthdate__c")]
        public DateTime? Birthdate { get; set; }

        [JsonProperty(PropertyName = "VRNA__Cell_Phone__c")]
        public string CellPhone { get; set; }

        [JsonProperty(PropertyName = "VRNA__Social_Security_Number__c")]
        public string SocialSecurityNumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__Gender__c")]
        public string Gender { get; set; }

        [JsonProperty(PropertyName = "VRNA__Global_Identifier__c")]
        [LorrariaOptional]
        public string GlobalIdentifier { get; set; }

        /// <summary>
        /// Declared as double? rather than an integer type, so a numeric value is read as it comes
        /// and a missing value stays null instead of becoming 0.
        /// </summary>
        [JsonProperty(PropertyName = "VRNA__Prefix_Removal__c")]
        [LorrariaOptional]
        public double? PolicyNumberPrefixRemoval { get; set; }

        [JsonProperty(PropertyName = "VRNA__Suffix_Removal__c")]
        [LorrariaOptional]
        public double? PolicyNumberSuffixRemoval { get; set; }

        [JsonProperty(PropertyName = "VRNA__Account_Manager__c")]
        [LorrariaOptional]
        public string AccountManagerId { get; set; }

        [JsonProperty(PropertyName = "VRNA__Primary_Producer__c")]
        [LorrariaOptional]
        public string PrimaryProducerId { get; set; }

        [JsonProperty(PropertyName = "VRNA__Insurance_License__c")]
        [LorrariaOptional]
        public string ProducerNumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__D_B_A__c")]
        [LorrariaOptional]
        public string DBA { get; set; }

        /// <summary>
        /// Joins Name and NAIC with " : ", and a null part prints as empty. For example, Name
        /// "North" with NAIC null gives "North : ".
        /// </summary>
        public override string ToString()
        {
            return $"{Name} : {NAIC}";
        }

        /// <summary>
        /// Constants for record type labels, spelled exactly as written with their spaces, hyphens
        /// and slashes, so they can be referenced by name.
        /// </summary>
        public static class RecordTypeNames
        {
            public const string BusinessCustomer = "Business Account - Customer";
            public const string BusinessSuspectProspect = "Business Account - Suspect / Prospect";
            public const string CarrierBrokerBillingCompany = "Carrier/Broker/Billing Company";
            public const string Employee = "Employee";
            public const string IndividualCustomer = "Individual Account - Customer";
            public const string IndividualSuspectProspect = "Individual Account - Suspect / Prospect";
            public const string VendorSubproducerFinanceCompany = "Vendor / Sub-Producer / Finance Company";
        }

        /// <summary>
        /// Constants for vendor type labels. The member SurplusLinesAssocation has to be referenced
        /// with that exact spelling.
        /// </summary>
        public static class VendorTypes
        {
            public const string FinanceCompany = "Finance Company";
            public const string Producer = "Producer";
            public const string SubProducer = "Sub-Producer";
            public const string SurplusLinesAssocation = "Surplus Lines Association";
            public const string TaxCollectionEntity = "Tax Collection Entity";
            public const string Vendor = "Vendor";
        }
    }
}
