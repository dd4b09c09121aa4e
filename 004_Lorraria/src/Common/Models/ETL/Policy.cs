/*
 * Holds one policy record mapped to the VRNA__Policy__c object. Scalar fields are serialized by
 * Newtonsoft under the API names in their JsonProperty attributes. Related data such as accounts,
 * coverages, schedules, vehicles, accident history and workers' compensation details sit in
 * JsonIgnore members, which stay out of that JSON. The constructor gives most collections an empty
 * instance and most nullable flags a definite value, so code filling a new Policy can add items
 * and read those flags without null checks. The custom attributes tag members as required for
 * reconciliation, read-only, optional or kept out of updates; they matter only to code that reads
 * them by reflection. ToString builds a one-line label from the line-of-business code, insured,
 * policy type and expiration date.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Lorraria.Common.Core;
using Lorraria.Common.Models.ETL.CommercialLines;
using Lorraria.Common.Models.ETL.PersonalLines;
using Vehicle = Lorraria.Common.Models.ETL.PersonalLines.Vehicle;

namespace Lorraria.Common.Models.ETL
{
    /// <summary>
    /// The JsonProperty names below are field API names of this object: all end in __c except the
    /// standard Name and LastModifiedDate.
    /// </summary>
    [Lorraria.Common.Salesforce.LorrariaSFObject("VRNA__Policy__c")]
    [LorrariaPreserveCustomFieldsAttribute]
    public class Policy : RecordTypedAndOwnedSalesforceModel, ISalesforceModelWithCoverages
    {
        /// <summary>
        /// Not every reference member is set here. UnderlyingPolicies, CustomerAccount,
        /// ChangeRequest, NamedInsuredAndDBAs, RecordType, PersonalComplexCoverage,
        /// PersonalUnderwriting, GLPolicyData, AutoPolicyData and ProducerData all start null, so
        /// readers of those must check for null.
        /// </summary>
        public Policy()
        {
            // The members with private setters (ExtendedValues, Coverages, Hazards, Schedules,
            // PersonalVehicles, AccidentsOrConvictions, CommercialAccidentsOrViolations) can only
            // get their instance from inside the class, and this constructor is the only place
            // that does so.
            ExtendedValues = new Dictionary<string, string>();
            PackagedPolicies = new List<Policy>();
            // InsuredAccount and IssuingCarrier get empty lookups, but CustomerAccount does not,
            // so it stays null until a caller assigns one.
            InsuredAccount = new LazyLookup<Account>();
            IssuingCarrier = new LazyLookup<Account>();
            Coverages = new List<Coverage>();
            Hazards = new List<Hazard>();
            // Schedules is typed by the base schedule class, so one list can hold any subtype of
            // BaseSchedule.
            Schedules = new List<BaseSchedule>();
            Properties = new List<BusinessOwnerProperty>();
            CommercialCoverages = new List<CommercialCoverage>();
            CommercialUmbrellaCoverages = new List<CommercialCoverage>();
            PropertyCoverages = new List<BusinessOwnerPropertyCoverageAcrossPolicy>();
            PersonalVehicles = new List<Vehicle>();
            AccidentsOrConvictions = new List<AccidentOrConviction>();
            CommercialAccidentsOrViolations = new List<AccidentOrViolation>();
            // The collections with public setters get an empty list too, but a caller may later
            // replace them, including with null.
            UmbrellaPolicyDataObjects = new List<UmbrellaPolicyData>();
            // UnderlyingInsurances is declared as IEnumerable, so callers cannot add to this list
            // through the property. They must assign a whole new sequence instead.
            UnderlyingInsurances = new List<UnderlyingInsurance>();
            WorkersCompensationStatePremiumInfo = new List<WorkersCompensationStatePremiumInfo>();
            WorkersCompensationStateRatingSchedule = new List<WorkersCompensationStateRatingSchedule>();
            WorkersCompensationUnderwritingInfo = new List<WorkersCompensationUnderwritingInfo>();

            // These nullable flags are set to false so a new policy holds an explicit false
            // instead of null, which is what Newtonsoft would then write for each mapped field.
            IsAgencyFeeCommissionable = false;
            IsCommissionRatesInserted = false;
            IsCorporation = false;
            IsCreateCommissionRecords = false;
            IsHouse = false;
            IsIndividual = false;
            IsJoinVenture = false;
            IsLLC = false;
            IsNonAdmitted = false;
            IsNotForProfitOrganization = false;
            IsPartnership = false;
            IsPolicyPolicyTypeExcessIndicator = false;
            IsPolicyPolicyTypeUmbrellaIndicator = false;
            IsSubchapterSCorporation = false;
            IsTrust = false;
            IsUserAccountManager = false;
            IsUserProducer = false;
            IsXDateInThePast = false;
            IsPolicyHistoryBypassFlagged = false;
            // IsManagedPolicy is the only flag the constructor sets to true. Every other flag
            // assigned here starts false.
            IsManagedPolicy = true;
            StopValidationFlag = false;
            IgnoredByDownloads = false;
        }

        /// <summary>
        /// The private setter fixes which dictionary instance is used after construction, but
        /// entries can still be added, replaced or removed.
        /// </summary>
        [JsonIgnore]
        public Dictionary<string, string> ExtendedValues { get; private set; }

        /// <summary>
        /// Unlike ExtendedValues, this dictionary has no initial instance and stays null until
        /// assigned.
        /// </summary>
        [JsonIgnore]
        public Dictionary<string, string> UnderlyingPolicies { get; set; }

        [JsonIgnore]
        public string ExtendedValuesSourceRecordID { get; set; }

        /// <summary>
        /// The JsonProperty on CalculatedPolicyNumber uses this constant, so the field name is
        /// written once. Other code can also refer to it by name.
        /// </summary>
        public const string CalculatedPolicyNumberApiName = "VRNA__Calculated_Policy_Number__c";

        [JsonProperty("VRNA__Is_Managed_Policy__c")]
        public bool? IsManagedPolicy { get; set; }

        /// <summary>
        /// The attribute list on this property has no LorrariaOptional, unlike
        /// CalculatedPolicyNumber, which carries both LorrariaOptional and LorrariaReadOnlyField.
        /// </summary>
        [JsonProperty("LastModifiedDate")]
        [LorrariaReadOnlyField]
        public DateTime? LastModifiedDate { get; set; }

        [JsonProperty("Name")]
        public string Name { get; set; }

        /// <summary>
        /// Each packaged policy is itself a full Policy, built by the same constructor, with its
        /// own empty collections.
        /// </summary>
        [JsonIgnore]
        public ICollection<Policy> PackagedPolicies { get; set; }

        [JsonIgnore]
        public LazyLookup<Account> InsuredAccount { get; set; }

        [JsonIgnore]
        public LazyLookup<Account> CustomerAccount { get; set; }

        [JsonIgnore]
        public LazyLookup<Account> IssuingCarrier { get; set; }

        [JsonIgnore]
        public ChangeRequest ChangeRequest { get; set; }

        /// <summary>
        /// As a read-only property, Hazards cannot be swapped for a different collection; callers
        /// fill the instance the constructor made.
        /// </summary>
        [JsonIgnore]
        public ICollection<Hazard> Hazards { get; private set; }

        [JsonIgnore]
        public ICollection<Coverage> Coverages { get; private set; }

        [JsonIgnore]
        public ICollection<CommercialCoverage> CommercialCoverages { get; set; }

        [JsonIgnore]
        public ICollection<CommercialCoverage> CommercialUmbrellaCoverages { get; set; }

        [JsonIgnore]
        public ICollection<UmbrellaPolicyData> UmbrellaPolicyDataObjects { get; set; }

        [JsonIgnore]
        public ICollection<BaseSchedule> Schedules { get; private set; }

        /// <summary>
        /// The using alias at the top of the file makes Vehicle resolve to the PersonalLines type,
        /// even though the CommercialLines namespace is also imported.
        /// </summary>
        [JsonIgnore]
        public ICollection<Vehicle> PersonalVehicles { get; private set; }

        [JsonIgnore]
        public ICollection<AccidentOrConviction> AccidentsOrConvictions { get; private set; }

        [JsonIgnore]
        public ICollection<AccidentOrViolation> CommercialAccidentsOrViolations { get; private set; }

        [JsonIgnore]
        public ICollection<BusinessOwnerProperty> Properties { get; set; }

        [JsonIgnore]
        public ICollection<NamedInsuredAndDBA> NamedInsuredAndDBAs { get; set; }

        [JsonIgnore]
        public ICollection<BusinessOwnerPropertyCoverageAcrossPolicy> PropertyCoverages { get; set; }

        [JsonIgnore]
        public ComplexCoverage PersonalComplexCoverage { get; set; }

        [JsonIgnore]
        public UnderwritingInformation PersonalUnderwriting { get; set; }

        [JsonIgnore]
        public ICollection<WorkersCompensationStatePremiumInfo> WorkersCompensationStatePremiumInfo { get; set; }

        [JsonIgnore]
        public ICollection<WorkersCompensationStateRatingSchedule> WorkersCompensationStateRatingSchedule { get; set; }

        [JsonIgnore]
        public ICollection<WorkersCompensationUnderwritingInfo> WorkersCompensationUnderwritingInfo { get; set; }

        /// <summary>
        /// This is the only related collection typed as IEnumerable rather than ICollection, so
        /// Count or Add are not available without a cast or a copy.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<UnderlyingInsurance> UnderlyingInsurances { get; set; }

        [JsonIgnore]
        public GLPolicyData GLPolicyData { get; set; }

        [JsonIgnore]
        public AutoPolicyData AutoPolicyData { get; set; }

        [JsonIgnore]
        public User ProducerData { get; set; }

        /// <summary>
        /// The ID strings here are serialized fields, while InsuredAccount, CustomerAccount and
        /// IssuingCarrier above are JsonIgnore lookups. Nothing in this class keeps the two in
        /// step.
        /// </summary>
        [JsonProperty("VRNA__Account__c")]
        [LorrariaRequiredForReconciliation]
        public string AccountID { get; set; }


        [JsonProperty("VRNA__LOBs_Parent_Policy__c")]
        public string ParentPolicyID { get; set; }

        [JsonProperty("VRNA__Superseded_By__c")]
        public string SupersededByPolicyID { get; set; }

        [JsonProperty("VRNA__Prior_Expired_Policy__c")]
        public string PriorExpiredPolicyID { get; set; }

        [JsonProperty("VRNA__Account_Manager__c")]
        [LorrariaRequiredForReconciliation]
        public string AccountManagerID { get; set; }

        [JsonProperty("VRNA__Billing_Company__c")]
        public string BillingCompanyID { get; set; }

        /// <summary>
        /// IssuingCarrierID is the only ID field that carries an ELabel besides the reconciliation
        /// tag.
        /// </summary>
        [JsonProperty("VRNA__Issuing_Carrier__c")]
        [ELabel("Insurer_NAICCode_A")]
        [LorrariaRequiredForReconciliation]
        public string IssuingCarrierID { get; set; }

        [JsonProperty("VRNA__Primary_Producer__c")]
        [LorrariaRequiredForReconciliation]
        public string PrimaryProducerID { get; set; }

        [JsonProperty("VRNA__Sub_Producer__c")]
        public string SubProducerID { get; set; }

        [JsonProperty("VRNA__Address_1__c")]
        public string AddressLine1 { get; set; }

        [JsonProperty("VRNA__Address_2__c")]
        public string AddressLine2 { get; set; }

        /// <summary>
        /// Most of these nullable flags also receive false in the constructor, so null appears only
        /// if a caller or deserializer sets it.
        /// </summary>
        [JsonProperty("VRNA__Agency_Fee_Commissionable__c")]
        public bool? IsAgencyFeeCommissionable { get; set; }

        [JsonProperty("VRNA__Agency_Fee__c")]
        public decimal? AgencyFee { get; set; }

        [JsonProperty("VRNA__Agency__c")]
        [LorrariaRequiredForReconciliation]
        public string Agency { get; set; }

        [JsonProperty("VRNA__Agency_Code__c")]
        [LorrariaRequiredForReconciliation]
        public string AgencyCode { get; set; }

        [JsonProperty("VRNA__Branch__c")]
        [LorrariaRequiredForReconciliation]
        public string Branch { get; set; }

        [JsonProperty("VRNA__Carrier_Status__c")]
        public string CarrierStatus { get; set; }

        [JsonProperty("VRNA__City__c")]
        public string City { get; set; }

        [JsonProperty("VRNA__Commission_Rates_Inserted__c")]
        public bool? IsCommissionRatesInserted { get; set; }

        [JsonProperty("VRNA__Corporation__c")]
        public bool? IsCorporation { get; set; }

        [JsonProperty("VRNA__Create_Commission_Records__c")]
        public bool? IsCreateCommissionRecords { get; set; }

        [JsonProperty("VRNA__Department__c")]
        public string Department { get; set; }

        /// <summary>
        /// EffectiveDate and ExpirationDate are nullable, so a policy can exist without either
        /// date. ToString handles a missing expiration date.
        /// </summary>
        [JsonProperty("VRNA__Effective_Date__c")]
        [ELabel("Policy_EffectiveDate_A")]
        public DateTime? EffectiveDate { get; set; }

        [JsonProperty("VRNA__Expected_Close_Date__c")]
        public DateTime? ExpectedCloseDate { get; set; }

        [JsonProperty("VRNA__Expiration_Date__c")]
        [ELabel("Policy_ExpirationDate_A")]
        public DateTime? ExpirationDate { get; set; }

        [JsonProperty("VRNA__FEIN_or_SSN__c")]
        public string FeinOrSsn { get; set; }

        [JsonProperty("VRNA__First_Named_Insured__c")]
        public string FirstNamedInsured { get; set; }

        [JsonProperty("VRNA__House__c")]
        [LorrariaRequiredForReconciliation]
        public bool? IsHouse { get; set; }

        [JsonProperty("VRNA__Individual__c")]
        public bool? IsIndividual { get; set; }

        /// <summary>
        /// Only this member carries LorrariaDoesNotParticipateInUpdates.
        /// </summary>
        [JsonProperty("VRNA__Initial_Premium_Amount__c")]
        [LorrariaDoesNotParticipateInUpdates]
        public decimal? InitialPremiumAmount { get; set; }

        /// <summary>
        /// The C# name differs from the field name, but serialization uses only the JsonProperty
        /// name, so renaming the property would not change the JSON.
        /// </summary>
        [JsonProperty("VRNA__Joint_Venture__c")]
        public bool? IsJoinVenture { get; set; }

        [JsonProperty("VRNA__LLC__c")]
        public bool? IsLLC { get; set; }

        [JsonProperty("VRNA__Non_Admitted__c")]
        public bool? IsNonAdmitted { get; set; }

        [JsonProperty("VRNA__Not_for_Profit_Organization__c")]
        public bool? IsNotForProfitOrganization { get; set; }

        [JsonProperty("VRNA__Package_Type__c")]
        public string PackageType { get; set; }

        [JsonProperty("VRNA__Partnership__c")]
        public bool? IsPartnership { get; set; }

        [JsonProperty("VRNA__PolicyComm_External_ID__c")]
        public string PolicyCommExternalID { get; set; }

        [JsonProperty("VRNA__Prior_Carrier__c")]
        [LorrariaReadOnlyField]
        public string PriorCarrier { get; set; }

        [JsonProperty("VRNA__PolicySubComm_External_ID__c")]
        public string PolicySubCommExternalID { get; set; }

        [JsonProperty("VRNA__Policy_Number__c")]
        [ELabel("Policy_PolicyNumberIdentifier_A", ExpectedToBeUnique = true)]
        public string PolicyNumber { get; set; }

        /// <summary>
        /// This property combines LorrariaOptional with LorrariaReadOnlyField and takes its field
        /// name from the constant declared above.
        /// </summary>
        [JsonProperty(CalculatedPolicyNumberApiName)]
        [LorrariaOptional]
        [LorrariaReadOnlyField]
        public string CalculatedPolicyNumber { get; set; }

        [JsonProperty("VRNA__Policy_PolicyType_ExcessIndicator_A__c")]
        public bool? IsPolicyPolicyTypeExcessIndicator { get; set; }

        [JsonProperty("VRNA__Policy_PolicyType_UmbrellaIndicator_A__c")]
        public bool? IsPolicyPolicyTypeUmbrellaIndicator { get; set; }

        [JsonProperty("VRNA__Postal_Code__c")]
        public string PostalCode { get; set; }

        [JsonProperty("VRNA__Prior_Policy_Status__c")]
        public string PriorPolicyStatus { get; set; }

        [JsonProperty("VRNA__Profit_Center__c")]
        public string ProfitCenter { get; set; }

        /// <summary>
        /// When a member has both JsonProperty and JsonIgnore, Newtonsoft skips it when both
        /// reading and writing, so the field name given here does not reach the JSON. The same
        /// holds for the other members below that carry both attributes.
        /// </summary>
        [JsonProperty("VRNA__Record_Type_Code__c")]
        [JsonIgnore]
        public string RecordTypeCode { get; set; }

        /// <summary>
        /// RecordType holds the related object in memory. RecordTypeCode holds the code string, and
        /// neither one is set from the other here.
        /// </summary>
        [JsonIgnore]
        public RecordType RecordType { get; set; }

        [JsonProperty("VRNA__State_txt__c")]
        public string StateAbbreviation { get; set; }

        [JsonProperty("VRNA__Status__c")]
        public string Status { get; set; }

        [JsonProperty("VRNA__Subchapter_S_Corporation__c")]
        public bool? IsSubchapterSCorporation { get; set; }

        [JsonProperty("VRNA__Trust__c")]
        public bool? IsTrust { get; set; }

        [JsonProperty("VRNA__User_Account_Mgr__c")]
        [JsonIgnore]
        public bool? IsUserAccountManager { get; set; }

        [JsonProperty("VRNA__User_Producer__c")]
        [JsonIgnore]
        public bool? IsUserProducer { get; set; }

        [JsonProperty("VRNA__User_Role_Name__c")]
        [JsonIgnore]
        public string UserRoleName { get; set; }

        [JsonProperty("VRNA__X_Date_in_the_Past__c")]
        public bool? IsXDateInThePast { get; set; }

        [JsonProperty("VRNA__Current_Agency_Commissions__c")]
        [JsonIgnore]
        public decimal? CurrentAgencyCommissions { get; set; }

        /// <summary>
        /// Premium and commission totals carrying JsonIgnore are never filled from JSON by
        /// Newtonsoft, so they stay null unless code sets them directly.
        /// </summary>
        [JsonProperty("VRNA__Current_Annual_Premium__c")]
        [JsonIgnore]
        public decimal? CurrentAnnualPremium { get; set; }

        [JsonProperty("VRNA__LOB_Policy_Code__c")]
        [JsonIgnore]
        public string LobPolicyCode { get; set; }

        [JsonProperty("VRNA__Total_Endorsement_Premium_2__c")]
        [JsonIgnore]
        public decimal? TotalEndorsementPremium { get; set; }

        [JsonProperty("VRNA__Policy_Type__c")]
        public string PolicyType { get; set; }

        [JsonProperty("VRNA__Policy_History_Bypass_Flag__c")]
        public bool? IsPolicyHistoryBypassFlagged { get; set; }

        /// <summary>
        /// DaysUntilExpired is kept as a stored value. Nothing in this class computes it from
        /// ExpirationDate.
        /// </summary>
        [JsonProperty("VRNA__Days_Until_Expired__c")]
        [JsonIgnore]
        public int? DaysUntilExpired { get; set; }

        [JsonProperty("VRNA__Annualized_Premium__c")]
        public decimal? AnnualizedPremium { get; set; }

        [JsonProperty("VRNA__Annualized_Commission__c")]
        public decimal? AnnualizedCommission { get; set; }

        /// <summary>
        /// The target and billing values carry LorrariaReadOnlyField but are still plain settable
        /// properties; any restriction comes from code that reads the attribute.
        /// </summary>
        [JsonProperty("VRNA__Target_Premium__c")]
        [LorrariaReadOnlyField]
        public decimal? TargetPremium { get; set; }

        [JsonProperty("VRNA__Target_Commission__c")]
        [LorrariaReadOnlyField]
        public decimal? TargetCommission { get; set; }

        [JsonProperty("VRNA__BillingsLastInserted__c")]
        [LorrariaReadOnlyField]
        public DateTime? BillingsLastInserted { get; set; }

        [JsonProperty("VRNA__Producer_Sub_Code__c")]
        [LorrariaOptional]
        public string ProducerSubCode { get; set; }

        [JsonProperty("VRNA__National_Producer_Number__c")]
        [LorrariaOptional]
        public string NationalProducerNumber { get; set; }

        [JsonProperty("VRNA__Group_Company_Code__c")]
        [LorrariaOptional]
        public string GroupCompanyCode { get; set; }

        [JsonProperty("VRNA__MGA_Code__c")]
        [LorrariaOptional]
        public string MGACode { get; set; }

        /// <summary>
        /// These are the display strings for business types. No member of Policy refers to them, so
        /// they are public for comparison or assignment by other code.
        /// </summary>
        public static class BusinessTypeValues
        {
            public const string NewBusiness = "New Business";
            public const string Renewal = "Renewal";
            public const string Rewrite = "Rewrite";
            public const string Undefined = "Undefined";
        }

        /// <summary>
        /// Concatenating a null string adds nothing, so missing parts leave empty gaps instead of
        /// throwing. For example, with LobPolicyCode "GL", FirstNamedInsured "Acme", PolicyType
        /// "Package" and no expiration date, the result is "GL :: Acme - Package - Exp ".
        /// </summary>
        public override string ToString()
        {
            // The null-conditional operator yields null when ExpirationDate has no value. When it
            // does have one, ToShortDateString formats it with the current culture, so the text
            // varies by machine settings.
            return LobPolicyCode + " :: " + FirstNamedInsured + " - " + PolicyType + " - Exp " + ExpirationDate?.ToShortDateString();
        }

        /// <summary>
        /// StopValidationFlag starts false from the constructor, like the other flags.
        /// </summary>
        [JsonProperty("VRNA__Stop_Validation__c")]
        public bool? StopValidationFlag { get; set; }

        [JsonProperty("VRNA__Date_First_Written__c")]
        public DateTime? DateFirstWritten { get; set; }

        [JsonProperty("VRNA__Policy_Issuing_State_picklist__c")]
        public string AcordFormState { get; set; }

        [JsonProperty("VRNA__Billing_Frequency__c")]
        public string BillingFrequency { get; set; }

        [JsonProperty("VRNA__Billing_Type__c")]
        public string BillingType { get; set; }

        [JsonProperty("VRNA__Amount_Financed__c")]
        public decimal? AmountFinanced { get; set; }

        /// <summary>
        /// IgnoredByDownloads is set to false in the constructor, so a new policy starts out
        /// included.
        /// </summary>
        [JsonProperty("VRNA__Exclude_Policy_from_Download__c")]
        [LorrariaOptional]
        public bool? IgnoredByDownloads { get; set; }

        [JsonProperty("VRNA__Download_Company_Product_Code__c")]
        [LorrariaOptional]
        public string DownloadCompanyProductCode { get; set; }

        [JsonProperty("VRNA__Global_Identifier__c")]
        [LorrariaReadOnlyField]
        [LorrariaOptional]
        public string GlobalUniqueIdentifier { get; set; }

        [JsonProperty("VRNA__Agency_Coverage_Code__c")]
        [LorrariaOptional]
        public string AgencyCoverageCode { get; set; }

        [JsonProperty("VRNA__Country_Insured__c")]
        [LorrariaOptional]
        public string Country { get; set; }

        [JsonProperty("VRNA__Business_Phone__c")]
        public string BusinessPhonenumber { get; set; }

        [JsonProperty("VRNA__Website_Address__c")]
        public string WebsiteAddress { get; set; }

        [JsonProperty("VRNA__Homeowner_Policy_Type__c")]
        [LorrariaOptional]
        public string HomeOwnersPolicyType { get; set; }

        [JsonProperty("VRNA__Agency_Business_Type__c")]
        [LorrariaOptional]
        public string AgencyBusinessType { get; set; }

        [JsonProperty("VRNA__Carrier_Business_Type__c")]
        [LorrariaOptional]
        public string CarrierBusinessType { get; set; }

        [JsonProperty("VRNA__Crime_Coverage_Basis__c")]
        [LorrariaOptional]
        public string CrimeCoverageBasis { get; set; }

        [JsonProperty("VRNA__Commission_Basis__c")]
        [LorrariaOptional]
        public string CommissionBasis { get; set; }

        [JsonProperty("VRNA__Number_of_Members_Managers__c")]
        [LorrariaOptional]
        public decimal? NumberOfMembersManagers { get; set; }

        [JsonProperty("VRNA__SIC_Code__c")]
        [LorrariaOptional]
        public string SICCode { get; set; }

        [JsonProperty("VRNA__NAICS_Code__c")]
        [LorrariaOptional]
        public string NAICSCode { get; set; }

        /// <summary>
        /// PriorPolicyNumber has JsonIgnore and no field name, so it exists only in memory for code
        /// that sets and reads it directly.
        /// </summary>
        [JsonIgnore]
        public string PriorPolicyNumber { get; set; }

        /// <summary>
        /// The commission amounts and cancellation date are tagged as both read-only and optional.
        /// They stay null on a new policy because the constructor leaves them alone.
        /// </summary>
        [JsonProperty("VRNA__Agency_Percent__c")]
        [LorrariaReadOnlyField]
        [LorrariaOptional]
        public decimal? AgencyCommissionPercent { get; set; }

        [JsonProperty("VRNA__Initial_Agency_Commission__c")]
        [LorrariaReadOnlyField]
        [LorrariaOptional]
        public decimal? InitialAgencyCommission { get; set; }

        [JsonProperty("VRNA__Cancellation_Date__c")]
        [LorrariaReadOnlyField]
        [LorrariaOptional]
        public DateTime? CancellationDate { get; set; }

        /// <summary>
        /// Despite its name suffix, DefaultAgencyCommissionId is an ordinary string field, with no
        /// lookup object beside it in this class.
        /// </summary>
        [JsonProperty("VRNA__Default_Agency_Commission__c")]
        [LorrariaOptional]
        public string DefaultAgencyCommissionId { get; set; }

        /// <summary>
        /// Unlike the flags above, this bool is not nullable. It defaults to false and is always
        /// written as true or false, so it cannot express an unknown state.
        /// </summary>
        [JsonProperty("VRNA__Override_Agency_Commission_Rules__c")]
        [LorrariaOptional]
        public bool OverrideAgencyCommissionRules { get; set; }

        /// <summary>
        /// OverrideProducerCommissionRules behaves like OverrideAgencyCommissionRules: it is not
        /// nullable, defaults to false, and is not set in the constructor.
        /// </summary>
        [JsonProperty("VRNA__Override_Producer_Commission_Rules__c")]
        [LorrariaOptional]
        public bool OverrideProducerCommissionRules { get; set; }
    }
}
