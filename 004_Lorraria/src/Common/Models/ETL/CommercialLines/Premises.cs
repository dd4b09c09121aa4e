/*
 * Premises is a model for one premises schedule on a commercial policy, and JsonProperty
 * attributes map each of its fields to a JSON name. It is built either empty or by copying a
 * CommercialPolicyScheduleLorrariaSF source field by field. IdentifiesAs decides whether an
 * incoming premises matches an existing one using only the location and building numbers.
 * FoldPropretySection attaches a property section to a premises that has none. The property
 * section and workers' compensation rating schedules are marked JsonIgnore, so they exist only in
 * memory and are never serialized.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
    /// <summary>
    /// Plain-old container class, for use in serialization only so far!
    /// Use *ScheduleMetadata class for any action.
    /// </summary>
    public class Premises : CommercialPolicySchedule
    {
        /// <summary>
        /// The rating schedule list is created here so callers can add to it without checking for
        /// null.
        /// </summary>
        public Premises()
        {
            WorkersCompensationRatingSchedules = new List<WorkersCompensationStateRatingSchedule>();

            // The city-limit and interest flags start as false rather than null.
            IsInsideCityLimits = false;
            IsOutsideCityLimits = false;
            IsCityLimitsOther = false;

            IsInterestOther = false;
            IsInterestOwner = false;
            IsInterestTenant = false;
        }

        /// <summary>
        /// Chaining to this() creates the list and sets the default flags first, and the
        /// assignments below then overwrite them with whatever the source holds. Values are copied
        /// as they are, with no conversion.
        /// </summary>
        public Premises(CommercialPolicyScheduleLorrariaSF source) : this()
        {
            this.ID = source.ID;
            this.RecordTypeID = source.RecordTypeID;

            this.AccountID = source.AccountID;
            this.PolicyID = source.PolicyID;

            // The location and building numbers come from source members that are specific to
            // premises, not from general location fields.
            this.LocationNumber = source.LocationNumberForPremises;
            this.BuildingNumber = source.BuildingNumberForPremises;

            this.AddressLine1 = source.AddressLine1;
            this.AddressLine2 = source.AddressLine2;
            this.City = source.City;
            this.County = source.County;
            this.State = source.State;
            this.PostalCode = source.PostalCode;
            this.Country = source.Country;

            this.IsInsideCityLimits = source.IsInsideCityLimits;
            this.IsOutsideCityLimits = source.IsOutsideCityLimits;
            this.IsCityLimitsOther = source.IsCityLimitsOther;

            this.DescriptionOfOperations = source.DescriptionOfOperations;
            this.BuildingDescription = source.BuildingDescription;
            this.OtherCityLimitsDescription = source.OtherCityLimitsDescription;

            this.IsInterestOwner = source.IsInterestOwner;
            this.IsInterestTenant = source.IsInterestTenant;
            this.IsInterestOther = source.IsInterestOther;
            // The names differ here: the source's OtherDescription fills OtherInterestDescription.
            this.OtherInterestDescription = source.OtherDescription;

            this.FullTimeEmployees = source.FullTimeEmployees;
            this.PartTimeEmployees = source.PartTimeEmployees;
            this.AnnualRevenues = source.AnnualRevenues;

            this.OccupiedArea = source.OccupiedArea;
            this.OpenToPublicArea = source.OpenToPublicArea;
            this.TotalBuildingArea = source.TotalBuildingArea;
            this.AnyAreaLeasedToOthers = source.AnyAreaLeasedToOthers;
            this.CrimeClassCode = source.CrimeClassCode;
            this.CrimePlanCode = source.CrimePlanCode;
            this.Name = source.Name;
            this.AnnualPayroll = source.AnnualPayroll;
            this.AnnualGrossSales = source.AnnualGrossSales;
            this.ForeignGrossSales = source.ForeignGrossSales;
            this.NumberofEmployees = source.NumberofEmployees;

        }

        /// <summary>
        /// The record type name is a constant returned by the property, so it is kept out of the
        /// JSON.
        /// </summary>
        [JsonIgnore]
        public override string RecordTypeName => RECORDTYPE_PREMISES;

        /// <summary>
        /// Literal Identifying properties.
        /// A Schedule Identifies or not based on it's relationship to the Policy.
        /// Beware of the tendency to include business-key based attributed in IDENTIFIES.
        /// </summary>
        public override bool IdentifiesAs(CommercialPolicySchedule existingItem)
        {
            // `as` yields null for any schedule that is not a Premises, which makes the match
            // false.
            Premises p = existingItem as Premises;

            // Only location and building number decide identity, so two premises with the same
            // numbers match even when their addresses differ. The building numbers are compared
            // with the zeroNull option and the location numbers without it.
            return null != p &&
                StringHelpers.AreLooselyNumericallyEqual(LocationNumber, p.LocationNumber) &&
                StringHelpers.AreLooselyNumericallyEqual(BuildingNumber, p.BuildingNumber, zeroNull: true);

        }

        /// <summary>
        /// PropertySection, the one subsection associated with Premises, does not identify as a schedule does,
        /// but can only be updated rather than 'added'.  So, we must fold it into the existing Premises.
        /// </summary>
        public static void FoldPropretySection<T>(T existingModel, T premises) // Premises
        {

            // Both arguments are cast with `as` because the method is generic and its type
            // parameter is not constrained.
            var p = premises as Premises;
            var m = existingModel as Premises;

            // The fold happens only when the existing premises has no property section and the
            // incoming one has one. An existing section is left as it is, and the incoming section
            // is then ignored.
            if ((m?.PropertySection == null) && p?.PropertySection != null)
            {
                // After the section is taken over, its associations are cleared so it links back
                // only to the existing premises m and not to the incoming one.
                m.PropertySection = p?.PropertySection;
                m.PropertySection.Associations?.Clear();

                // IMPORANT: this attribute is not persisted.  It is for in-process navigation.
                m.PropertySection.Associations.Add(m);
            }
        }

        /// <summary>
        /// With LocationNumber "1", BuildingNumber "2" and AddressLine1 "10 Main St", this returns
        /// "PREMISES: 1:2  10 Main St", with two spaces before the address.
        /// </summary>
        public override string ToString()
        {
            return $"PREMISES: {LocationNumber}:{BuildingNumber}  {AddressLine1}";
        }

        /// <summary>
        /// FoldPropretySection sets this in-memory link; it is not serialized.
        /// </summary>
        [JsonIgnore]
        public PropertySection PropertySection { get; set; }

        /// <summary>
        /// The constructors create this list; it is not serialized.
        /// </summary>
        [JsonIgnore]
        public ICollection<WorkersCompensationStateRatingSchedule> WorkersCompensationRatingSchedules { get; set; }

        [JsonProperty("VRNA__Loc__c"), ELabelAttribute("CommercialStructure_Location_ProducerIdentifier_A")]
        public string LocationNumber { get; set; }

        /// <summary>
        /// This numeric view is derived from LocationNumber, so the same location value is written
        /// out under two JSON names.
        /// </summary>
        [JsonProperty("VRNA__FormEndorsement_LocationProducerIdent__c")]
        public decimal? LocationNumberIdentifier
        {
            get
            {
                // Null, empty or whitespace text gives null. Any other text goes through
                // decimal.Parse, so text such as "A1" throws a FormatException. Parsing uses the
                // current culture.
                return String.IsNullOrWhiteSpace(LocationNumber) ? null : (decimal?)decimal.Parse(LocationNumber);
            }
            set
            {
                // The setter writes the decimal back as text in the current culture, so 3 becomes
                // "3" and 3.0m becomes "3.0", because a decimal keeps its scale. Null clears
                // LocationNumber.
                LocationNumber = value.HasValue ? $"{value}" : null;
            }
        }

        [JsonProperty("VRNA__Bld__c"), ELabelAttribute("CommercialStructure_Building_ProducerIdentifier_A")]
        public string BuildingNumber { get; set; }

        [JsonProperty("VRNA__Description_of_Operations__c"), ELabelAttribute("CommercialStructure_Building_SublocationDescription_A")]
        public string DescriptionOfOperations { get; set; }

        /// <summary>
        /// This property carries the same ELabel as DescriptionOfOperations, so both properties map
        /// to one label.
        /// </summary>
        [JsonProperty("VRNA__Building_Description__c"), ELabelAttribute("CommercialStructure_Building_SublocationDescription_A"),
           LorrariaOptional]
        public string BuildingDescription { get; set; }

        [JsonProperty("VRNA__Address_Line_1__c"), ELabelAttribute("CommercialStructure_PhysicalAddress_LineOne_A")]
        public string AddressLine1 { get; set; }

        [JsonProperty("VRNA__Address_Line_2__c"), ELabelAttribute("CommercialStructure_PhysicalAddress_LineTwo_A")]
        public string AddressLine2 { get; set; }

        [JsonProperty("VRNA__City__c"), ELabelAttribute("CommercialStructure_PhysicalAddress_CityName_A")]
        public string City { get; set; }

        [JsonProperty("VRNA__County__c"), ELabelAttribute("CommercialStructure_PhysicalAddress_CountyName_A")]
        public string County { get; set; }

        [JsonProperty("VRNA__State__c"), ELabelAttribute("CommercialStructure_PhysicalAddress_StateOrProvinceCode_A")]
        public string State { get; set; }

        [JsonProperty("VRNA__Postal_Code__c"), ELabelAttribute("CommercialStructure_PhysicalAddress_PostalCode_A")]
        public string PostalCode { get; set; }

        /// <summary>
        /// Unlike the other address fields, Country has no ELabel.
        /// </summary>
        [JsonProperty("VRNA__Country__c")]
        public string Country { get; set; }
        /// <summary>
        /// These three flags describe where the premises sits relative to city limits.
        /// OtherCityLimitsDescription holds the text for the "other" case.
        /// </summary>
        [JsonProperty("VRNA__City_Limits_Inside__c")]
        public bool? IsInsideCityLimits { get; set; }

        [JsonProperty("VRNA__City_Limits_Outside__c")]
        public bool? IsOutsideCityLimits { get; set; }

        [JsonProperty("VRNA__City_Limits_Other__c")]
        public bool? IsCityLimitsOther { get; set; }

        [JsonProperty("VRNA__Other_City_Limits_Description__c")]
        public string OtherCityLimitsDescription { get; set; }

        /// <summary>
        /// These three flags record the kind of interest in the premises. OtherInterestDescription
        /// holds the text for the "other" case.
        /// </summary>
        [JsonProperty("VRNA__Interest_Owner__c")]
        public bool? IsInterestOwner { get; set; }

        [JsonProperty("VRNA__Interest_Tenant__c")]
        public bool? IsInterestTenant { get; set; }

        [JsonProperty("VRNA__Other_Interest__c")]
        public bool? IsInterestOther { get; set; }

        [JsonProperty("VRNA__Other_Interest_Description__c")]
        public string OtherInterestDescription { get; set; }

        [JsonProperty("VRNA__Part_Time_Employees__c")]
        public decimal? PartTimeEmployees { get; set; }

        [JsonProperty("VRNA__Full_Time_Employees__c")]
        public decimal? FullTimeEmployees { get; set; }

        [JsonProperty("VRNA__Annual_Revenues__c")]
        public decimal? AnnualRevenues { get; set; }

        [JsonProperty("VRNA__Occupied_Area__c")]
        public decimal? OccupiedArea { get; set; }

        [JsonProperty("VRNA__Open_to_Public_Area__c")]
        public decimal? OpenToPublicArea { get; set; }

        [JsonProperty("VRNA__Total_Building_Area__c")]
        public decimal? TotalBuildingArea { get; set; }

        /// <summary>
        /// This field is held as text, not as a flag like the other yes/no fields.
        /// </summary>
        [JsonProperty("VRNA__Any_area_leased_to_others__c")]
        public string AnyAreaLeasedToOthers { get; set; }

        [LorrariaOptional][JsonProperty("VRNA__Crime_Class_Code__c")]
        public string CrimeClassCode { get; set; }

        [LorrariaOptional][JsonProperty("VRNA__Crime_Plan_Code__c")]
        public string CrimePlanCode { get; set; }

        [LorrariaOptional][JsonProperty("VRNA__Name__c")]
        public string Name { get; set; }

        [LorrariaOptional][JsonProperty("VRNA__Annual_Gross_Sales__c")]
        public decimal? AnnualGrossSales { get; set; }

        [LorrariaOptional][JsonProperty("VRNA__Annual_Payroll__c")]
        public decimal? AnnualPayroll { get; set; }

        /// <summary>
        /// This count is a double, while the other employee counts are decimals.
        /// </summary>
        [LorrariaOptional][JsonProperty("VRNA__Number_of_Employees__c")]
        public double? NumberofEmployees { get; set; }

        [LorrariaOptional][JsonProperty("VRNA__Foreign_Gross_Sales__c")]
        public decimal? ForeignGrossSales { get; set; }

    }
}
