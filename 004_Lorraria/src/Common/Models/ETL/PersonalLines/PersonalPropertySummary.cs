/*
 * Models a scheduled personal property summary as a family of types. A base class carries the
 * summary number, location, coverage qualifier, yes/no flags, deductible, and per-category amount,
 * rate and premium values. One public nested subclass per property class supplies a two-letter
 * class code and a record type name. Json.NET attributes map each value to an external field name,
 * and [JsonIgnore] keeps the computed codes and the item collection out of serialized output. The
 * constructor taking a PersonalPolicyScheduleLorrariaSF copies that record's values. The static
 * factories find the nested subclasses by reflection, build one of each from a record, and keep
 * the one whose record type name or class code matches. IdentifiesAs then matches two summaries as
 * the same entry by class code, summary number and the leading part of the coverage qualifier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
    /// <summary>
    /// Base of every nested class-specific summary. Used directly, it acts as the catch-all class,
    /// because PropertyClassCode defaults to "OT", the same code the nested Other type returns.
    /// RecordTypeName is not overridden here; each nested type overrides it.
    /// </summary>
    public class PersonalPropertySummary : PersonalPolicySchedule
    {
        /// <summary>
        /// Starts with an empty item list and all four flags at false rather than null. Json.NET
        /// runs this constructor before applying fields, so a flag absent from the input stays
        /// false, while an explicit JSON null still sets it to null.
        /// </summary>
        public PersonalPropertySummary()
        {
            PropertyItems = new List<PersonalPropertyItem>();
            IsExhibited = false;
            IsInVault = false;
            HasBlanketCoverage = false;
            IsProfessionalCommercialUse = false;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so PropertyItems exists and the flags
        /// have defaults, then copies the source values. IsProfessionalCommercialUse is not among
        /// the copied values, so it keeps the false set by this(). A null source throws on the
        /// first read.
        /// </summary>
        public PersonalPropertySummary(PersonalPolicyScheduleLorrariaSF source) : this()
        {
            // RecordTypeID is copied as-is, but RecordTypeName is not assigned here, because each
            // nested type computes it from its own override.
            ID = source.ID;
            RecordTypeID = source.RecordTypeID;
            PolicyID = source.PolicyID;
            SummaryNumber = source.SummaryNumber;
            ItemClass = source.ItemClass;
            ItemDescription = source.ItemDescription;
            Description = source.Description;
            ItemNumber = source.ItemNumber;
            LocationNumber = source.LocationNumber;
            CoverageQualifiers = source.CoverageQualifiers;
            LossSettlement = source.LossSettlement;
            // These nullable flags overwrite the defaults from this(), so a null on the source
            // becomes null here, not false.
            IsExhibited = source.IsExhibited;
            IsInVault = source.IsInVault;
            HasBlanketCoverage = source.HasBlanketCoverage;
            Deductible = source.Deductible;
            // AmountOfInsurance is the single overall value. The fourteen lines after it copy the
            // per-category amounts, followed by the rates and then the premiums for the same
            // fourteen categories.
            AmountOfInsurance = source.AmountOfInsurance;
            AmountOfInsuranceForCameras = source.AmountOfInsuranceForCameras;
            AmountOfInsuranceForChinaCrystal = source.AmountOfInsuranceForChinaCrystal;
            AmountOfInsuranceForCoins = source.AmountOfInsuranceForCoins;
            AmountOfInsuranceForElectronicEquipment = source.AmountOfInsuranceForElectronicEquipment;
            AmountOfInsuranceForFineArts = source.AmountOfInsuranceForFineArts;
            AmountOfInsuranceForFurs = source.AmountOfInsuranceForFurs;
            AmountOfInsuranceForGolfersEquipment = source.AmountOfInsuranceForGolfersEquipment;
            AmountOfInsuranceForGuns = source.AmountOfInsuranceForGuns;
            AmountOfInsuranceForJewelry = source.AmountOfInsuranceForJewelry;
            AmountOfInsuranceForMusicalInstruments = source.AmountOfInsuranceForMusicalInstruments;
            AmountOfInsuranceForOther = source.AmountOfInsuranceForOther;
            AmountOfInsuranceForPersonalComputers = source.AmountOfInsuranceForPersonalComputers;
            AmountOfInsuranceForSilverware = source.AmountOfInsuranceForSilverware;
            AmountOfInsuranceForStamps = source.AmountOfInsuranceForStamps;
            RateForCameras = source.RateForCameras;
            RateForChinaCrystal = source.RateForChinaCrystal;
            RateForCoins = source.RateForCoins;
            RateForElectronicEquipment = source.RateForElectronicEquipment;
            RateForFineArts = source.RateForFineArts;
            RateForFurs = source.RateForFurs;
            RateForGolfersEquipment = source.RateForGolfersEquipment;
            RateForGuns = source.RateForGuns;
            RateForJewelry = source.RateForJewelry;
            RateForMusicalInstruments = source.RateForMusicalInstruments;
            RateForOther = source.RateForOther;
            RateForPersonalComputers = source.RateForPersonalComputers;
            RateForSilverware = source.RateForSilverware;
            RateForStamps = source.RateForStamps;
            PremiumForCameras = source.PremiumForCameras;
            PremiumForChinaCrystal = source.PremiumForChinaCrystal;
            PremiumForCoins = source.PremiumForCoins;
            PremiumForElectronicEquipment = source.PremiumForElectronicEquipment;
            PremiumForFineArts = source.PremiumForFineArts;
            PremiumForFurs = source.PremiumForFurs;
            PremiumForGolfersEquipment = source.PremiumForGolfersEquipment;
            PremiumForGuns = source.PremiumForGuns;
            PremiumForJewelry = source.PremiumForJewelry;
            PremiumForMusicalInstruments = source.PremiumForMusicalInstruments;
            PremiumForOther = source.PremiumForOther;
            PremiumForPersonalComputers = source.PremiumForPersonalComputers;
            PremiumForSilverware = source.PremiumForSilverware;
            PremiumForStamps = source.PremiumForStamps;
        }

        /// <summary>
        /// Decides whether this summary and an existing one are the same schedule entry. Both must
        /// be summaries with equal class codes, equal summary numbers and equal leading qualifier
        /// pieces. PropertyClassCode is virtual, so each object's nested type supplies its code; a
        /// Jewelry and a Furs summary never match, even with identical numbers.
        /// </summary>
        public override bool IdentifiesAs(PersonalPolicySchedule existingItem)
        {
            // The as-cast yields null both for a null argument and for a schedule of another kind,
            // and both cases return false.
            var asPropertyItem = existingItem as PersonalPropertySummary;
            if (asPropertyItem == null)
                return false;

            // Comparing class codes first lets summaries of different classes return before any
            // qualifier string is split.
            if (PropertyClassCode != asPropertyItem.PropertyClassCode)
                return false;

            // Qualifiers are compared only by their first hyphen-separated piece, so a long
            // picklist label and its bare leading word compare equal. Two blank qualifiers both
            // reduce to null and also count as equal.
            var coverage = GetValueFromPossiblePicklist(CoverageQualifiers);
            var otherCoverage = GetValueFromPossiblePicklist(asPropertyItem.CoverageQualifiers);
            
            // SummaryNumber is a decimal?, so two missing numbers compare equal and a missing one
            // never equals a present one. Decimal equality ignores trailing zeros, so 2 and 2.0
            // match.
            return PropertyClassCode == asPropertyItem.PropertyClassCode &&
                   SummaryNumber == asPropertyItem.SummaryNumber &&
                   coverage == otherCoverage;
        }

        /// <summary>
        /// Given a (possibly) long string value like 'Scheduled - Requires Physical Damage Coverage'
        /// returns the first of its dash-separated pieces, trimmed. Returns null for a blank value.
        /// </summary>
        private static string GetValueFromPossiblePicklist(string longValue)
        {
            // Null, empty and whitespace-only values all map to null, so IdentifiesAs treats them
            // as the same qualifier.
            if(string.IsNullOrWhiteSpace(longValue))
                return null;

            // Splits on every hyphen, so "A - B - C" yields "A", "B" and "C". A value with no
            // hyphen comes back as one trimmed piece, e.g. " Scheduled " becomes "Scheduled".
            var splitPieces = longValue.Split('-').Select(piece => piece.Trim());
            // Split always returns at least one piece, so after the blank check this never yields
            // the default null. Select is lazy, so only the first piece is actually trimmed.
            return splitPieces.FirstOrDefault();
        }

        /// <summary>
        /// Builds a short diagnostic label. A Jewelry summary with SummaryNumber 3, no ItemClass,
        /// LocationNumber 1 and qualifier "Scheduled" prints "PPS (3): JL 1 Scheduled". Null
        /// numbers interpolate as empty text, so the parentheses can be empty.
        /// </summary>
        public override string ToString()
        {
            return $"PPS ({SummaryNumber}): {ItemClass ?? PropertyClassCode} {LocationNumber} {CoverageQualifiers}";
        }

        /// <summary>
        /// The base returns "OT" and every nested type overrides it. Each nested type's code is
        /// different from every other nested type's, so this is the key CreateForTypeCode can
        /// search by.
        /// </summary>
        [JsonIgnore]
        public virtual string PropertyClassCode       => "OT";

        /// <summary>
        /// The setter is private and only the parameterless constructor assigns it, so it is never
        /// null on objects built by the constructors here. Callers can change its contents but
        /// cannot replace it, and it is not serialized.
        /// </summary>
        [JsonIgnore]
        public ICollection<PersonalPropertyItem> PropertyItems { get; private set; }

        /// <summary>
        /// Each JsonProperty string names the external field Json.NET reads and writes. Renaming
        /// the C# property leaves the mapping intact, but editing the attribute string changes
        /// which field is bound.
        /// </summary>
        [JsonProperty("VRNA__Sched__c")]
        public decimal? SummaryNumber { get; set; }
        [JsonProperty("VRNA__Item_Class__c")]
        public string ItemClass { get; set; }
        [JsonProperty("VRNA__Item_Description__c")]
        public string ItemDescription { get; set; }
        [JsonProperty("VRNA__PPSummary_OtherClass_ClassDescription__c")]
        public string Description { get; set; }
        [JsonProperty("VRNA__PPSchedule_ItemProducerIdentifier__c")]
        public decimal? ItemNumber { get; set; }
        [JsonProperty("VRNA__Location_ProducerIdentifier__c")]
        public decimal? LocationNumber { get; set; }
        /// <summary>
        /// Holds the raw qualifier text, which may be a long picklist label. IdentifiesAs uses only
        /// the part before the first hyphen, while ToString prints the whole text.
        /// </summary>
        [JsonProperty("VRNA__PPSummary_Qualifier_QualifierTypeCode__c")]
        public string CoverageQualifiers { get; set; }
        [JsonProperty("VRNA__PPSummary_Valuation_ValuationTypeCode__c")]
        public string LossSettlement { get; set; }

        /// <summary>
        /// The flags are bool? so an explicit null from the data is kept; both constructors start
        /// them at false before any copying or deserialization.
        /// </summary>
        [JsonProperty("VRNA__PPSummary_ProfessionalCommercialUseCode__c")]
        public bool? IsProfessionalCommercialUse { get; set; }
        [JsonProperty("VRNA__PPSummary_ExhibitedCode__c")]
        public bool? IsExhibited { get; set; }
        [JsonProperty("VRNA__PPSummary_InVaultCode__c")]
        public bool? IsInVault { get; set; }
        [JsonProperty("VRNA__PPSummary_Qualifier_BlanketCode__c")]
        public bool? HasBlanketCoverage { get; set; }
        [JsonProperty("VRNA__PPSummaryCoverage_ScheduledPP_Deductible__c")]
        public decimal? Deductible { get; set; }

        /// <summary>
        /// The overall insured value, stored separately from the per-category amounts below. No
        /// code in this class sums those amounts into it.
        /// </summary>
        [JsonProperty("VRNA__PPSchedule_ValueAmount__c")]
        public decimal? AmountOfInsurance { get; set; }
        /// <summary>
        /// The fourteen amounts, fourteen rates and fourteen premiums cover the same categories in
        /// the same order. The copy constructor transfers all of them whatever nested type is
        /// built, so a Cameras summary still carries jewelry values if the source has them.
        /// </summary>
        [JsonProperty("VRNA__PPSummary_Cameras_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForCameras { get; set; }
        [JsonProperty("VRNA__PPSummary_China_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForChinaCrystal { get; set; }
        [JsonProperty("VRNA__PPSummary_Coins_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForCoins { get; set; }
        [JsonProperty("VRNA__PPSummary_ElectronicEquipment_ActualValu__c")]
        public decimal? AmountOfInsuranceForElectronicEquipment { get; set; }
        [JsonProperty("VRNA__PPSummary_FineArts_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForFineArts { get; set; }
        [JsonProperty("VRNA__PPSummary_Furs_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForFurs { get; set; }
        [JsonProperty("VRNA__PPSummary_GolfersEquipment_ActualValue__c")]
        public decimal? AmountOfInsuranceForGolfersEquipment { get; set; }
        [JsonProperty("VRNA__PPSummary_Guns_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForGuns { get; set; }
        [JsonProperty("VRNA__PPSummary_Jewellery_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForJewelry { get; set; }
        [JsonProperty("VRNA__PPSummary_MusicalInstruments_ActualValue__c")]
        public decimal? AmountOfInsuranceForMusicalInstruments { get; set; }
        [JsonProperty("VRNA__PPSummary_OtherClass_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForOther { get; set; }
        [JsonProperty("VRNA__PPSummary_PersonalComputers_ActualValue__c")]
        public decimal? AmountOfInsuranceForPersonalComputers { get; set; }
        [JsonProperty("VRNA__PPSummary_Silverware_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForSilverware { get; set; }
        [JsonProperty("VRNA__PPSummary_Stamps_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForStamps { get; set; }

        /// <summary>
        /// Rates per category. No code in this class combines a rate with its amount or premium;
        /// all three are stored exactly as given.
        /// </summary>
        [JsonProperty("VRNA__PPSummary_Cameras_PremiumRate__c")]
        public decimal? RateForCameras { get; set; }
        [JsonProperty("VRNA__PPSummary_China_PremiumRate__c")]
        public decimal? RateForChinaCrystal { get; set; }
        [JsonProperty("VRNA__PPSummary_Coins_PremiumRate__c")]
        public decimal? RateForCoins { get; set; }
        [JsonProperty("VRNA__PPSummary_ElectronicEquip_PremiumRate__c")]
        public decimal? RateForElectronicEquipment { get; set; }
        [JsonProperty("VRNA__PPSummary_FineArts_PremiumRate__c")]
        public decimal? RateForFineArts { get; set; }
        [JsonProperty("VRNA__PPSummary_Furs_PremiumRate__c")]
        public decimal? RateForFurs { get; set; }
        [JsonProperty("VRNA__PPSummary_GolfersEquipment_PremiumRate__c")]
        public decimal? RateForGolfersEquipment { get; set; }
        [JsonProperty("VRNA__PPSummary_Guns_PremiumRate__c")]
        public decimal? RateForGuns { get; set; }
        [JsonProperty("VRNA__PPSummary_Jewellery_PremiumRate__c")]
        public decimal? RateForJewelry { get; set; }
        [JsonProperty("VRNA__PPSummary_MusicalInstruments_PremiumRate__c")]
        public decimal? RateForMusicalInstruments { get; set; }
        [JsonProperty("VRNA__PPSummary_OtherClass_PremiumRate__c")]
        public decimal? RateForOther { get; set; }
        [JsonProperty("VRNA__PPSummary_PersonalComputers_PremiumRate__c")]
        public decimal? RateForPersonalComputers { get; set; }
        [JsonProperty("VRNA__PPSummary_Silverware_PremiumRate__c")]
        public decimal? RateForSilverware { get; set; }
        [JsonProperty("VRNA__PPSummary_Stamps_PremiumRate__c")]
        public decimal? RateForStamps { get; set; }

        /// <summary>
        /// Premium amounts per category, stored independently of the rates and amounts above.
        /// </summary>
        [JsonProperty("VRNA__PPSummary_Cameras_PremiumAmount__c")]
        public decimal? PremiumForCameras { get; set; }
        [JsonProperty("VRNA__PPSummary_China_PremiumAmount__c")]
        public decimal? PremiumForChinaCrystal { get; set; }
        [JsonProperty("VRNA__PPSummary_Coins_PremiumAmount__c")]
        public decimal? PremiumForCoins { get; set; }
        [JsonProperty("VRNA__PPSummary_ElectronicEquip_PremiumAmount__c")]
        public decimal? PremiumForElectronicEquipment { get; set; }
        [JsonProperty("VRNA__PPSummary_FineArts_PremiumAmount__c")]
        public decimal? PremiumForFineArts { get; set; }
        [JsonProperty("VRNA__PPSummary_Furs_PremiumAmount__c")]
        public decimal? PremiumForFurs { get; set; }
        [JsonProperty("VRNA__PPSummary_GolfersEquipment_PremiumAmount__c")]
        public decimal? PremiumForGolfersEquipment { get; set; }
        [JsonProperty("VRNA__PPSummary_Guns_PremiumAmount__c")]
        public decimal? PremiumForGuns { get; set; }
        [JsonProperty("VRNA__PPSummary_Jewellery_PremiumAmount__c")]
        public decimal? PremiumForJewelry { get; set; }
        [JsonProperty("VRNA__PPSummary_MusicalInstruments_PremiumAmt__c")]
        public decimal? PremiumForMusicalInstruments { get; set; }
        [JsonProperty("VRNA__PPSummary_OtherClass_PremiumAmount__c")]
        public decimal? PremiumForOther { get; set; }
        [JsonProperty("VRNA__PPSummary_PersonalComputers_PremiumAmt__c")]
        public decimal? PremiumForPersonalComputers { get; set; }
        [JsonProperty("VRNA__PPSummary_Silverware_PremiumAmount__c")]
        public decimal? PremiumForSilverware { get; set; }
        [JsonProperty("VRNA__PPSummary_Stamps_PremiumAmount__c")]
        public decimal? PremiumForStamps { get; set; }



        /// <summary>
        /// Returns an instance of the nested type whose RecordTypeName equals recordTypeName,
        /// filled from item. The comparison is exact, case-sensitive string equality. Each
        /// candidate is fully built from item before its name is tested, so one lookup may create
        /// many discarded objects. With no match, the out value is null and the result is false.
        /// </summary>
        public static bool TryResolveAsPersonalProperty(PersonalPolicyScheduleLorrariaSF item, string recordTypeName, out PersonalPropertySummary scheduleItem)
        {
            // The loop follows the order reflection reports for nested types, and the first match
            // wins. A record type name shared by two nested types would therefore make the result
            // depend on that order.
            foreach (var type in IndividualPropertyTypes)
            {
                // Activator.CreateInstance calls the public constructor taking the source record.
                // Every public nested type must have that constructor and derive from this class,
                // or this line throws. An exception inside the constructor, such as one from a
                // null item, arrives wrapped in TargetInvocationException.
                scheduleItem = (PersonalPropertySummary)Activator.CreateInstance(type, item);
                // The name comes from the nested type's override, which is why an instance must
                // exist before it can be read.
                if (scheduleItem.RecordTypeName == recordTypeName)
                    return true;
            }

            // An out parameter must be assigned on every path, so the last candidate is cleared
            // before reporting failure.
            scheduleItem = null;
            return false;
        }

        /// <summary>
        /// Returns a new nested summary whose class code equals typeCode: "JL" gives a Jewelry and
        /// "OT" gives an Other. A differently cased code such as "jl", a null code or an unknown
        /// code gives null. Because the nested codes are all different, the result does not depend
        /// on reflection order.
        /// </summary>
        public static PersonalPropertySummary CreateForTypeCode(string typeCode)
        {
            // An empty source record is enough because only the class code is read. The returned
            // instance therefore holds values copied from a default record, not from real data.
            var dummyItem = new PersonalPolicyScheduleLorrariaSF();
            foreach (var type in IndividualPropertyTypes)
            {
                var instance = (PersonalPropertySummary)Activator.CreateInstance(type, dummyItem);
                // The base class is not a nested type, so its own "OT" default is never returned;
                // the nested Other type answers for that code.
                if (instance.PropertyClassCode == typeCode)
                    return instance;
            }

            // Reached for any code that no nested type returns.
            return null;
        }

        /// <summary>
        /// Recomputed by reflection on every access with no caching, so each factory call pays for
        /// GetNestedTypes as well as for building the candidates.
        /// </summary>
        private static Type[] IndividualPropertyTypes
        {
            get
            {
                // GetNestedTypes with no arguments returns only public nested types. A nested type
                // must therefore be public to be found, and any public nested type added here is
                // passed to Activator.CreateInstance with a source record.
                var types = typeof(PersonalPropertySummary).GetNestedTypes();

                return types;
            }
        }

        /// <summary>
        /// Prefers the class code and falls back to ItemClass only when that code is null or
        /// whitespace. The base and every nested type here return a fixed two-letter code, so
        /// ItemClass is reached only if an override returns blank.
        /// </summary>
        [JsonIgnore]
        public string InferredPropertyClass => !string.IsNullOrWhiteSpace(PropertyClassCode) ? PropertyClassCode : ItemClass;


        /// <summary>
        /// Each nested type follows the same pattern: a RecordTypeName override using an inherited
        /// RECORDTYPE_ constant, a class code override, and a public constructor passing the source
        /// to the copying base constructor. Both factories depend on all three:
        /// TryResolveAsPersonalProperty matches on the record type name, and CreateForTypeCode
        /// matches on the code.
        /// </summary>
        public class Antiques : PersonalPropertySummary
        {
            /// <summary>
            /// TryResolveAsPersonalProperty compares this constant with the caller's record type
            /// name to choose this type.
            /// </summary>
            public override string RecordTypeName => RECORDTYPE_ANTIQUES;
            public override string PropertyClassCode => "AN";

            /// <summary>
            /// This is the constructor signature Activator.CreateInstance looks up. Without it,
            /// both factories throw MissingMethodException when they reach this type.
            /// </summary>
            public Antiques(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class ArcheryEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_ARCHERY_EQUIPMENT;
            public override string PropertyClassCode => "AR";

            public ArcheryEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class BoatEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_BOAT_EQUIPMENT;
            public override string PropertyClassCode => "BE";

            public BoatEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        /// <summary>
        /// The boat-related types use separate codes: BE for equipment, BI for all inboards, BN for
        /// non-motorized and BO for all outboards. IdentifiesAs therefore never pairs two of them.
        /// </summary>
        public class BoatsAndMotorsAllInboards : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_BOATS_AND_MOTORS_ALL_INBOARDS;
            public override string PropertyClassCode => "BI";

            public BoatsAndMotorsAllInboards(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class BoatsNonMotorized : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_BOATS_NON_MOTORIZED;
            public override string PropertyClassCode => "BN";

            public BoatsNonMotorized(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class BoatsAndMotorsAllOutboards : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_BOATS_AND_MOTORS_ALL_OUTBOUNDS;
            public override string PropertyClassCode => "BO";

            public BoatsAndMotorsAllOutboards(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class Bicycles : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_BICYCLES;
            public override string PropertyClassCode => "BY";

            public Bicycles(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class CitizenBandRadio : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_CITIZEN_BAND_RADIO;
            public override string PropertyClassCode => "CB";

            public CitizenBandRadio(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        /// <summary>
        /// Has its own code, CC, while the base has amount, rate and premium fields named for china
        /// and crystal that the copy constructor fills.
        /// </summary>
        public class ChinaCrystal : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_CHINA_CRYSTAL;
            public override string PropertyClassCode => "CC";

            public ChinaCrystal(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class ContactLens : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_CONTACT_LENSES;
            public override string PropertyClassCode => "CL";

            public ContactLens(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class Cameras : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_CAMERAS;
            public override string PropertyClassCode => "CM";

            public Cameras(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class Coins : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_COIN_COLLECTIONS;
            public override string PropertyClassCode => "CN";

            public Coins(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class CampingEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_CAMPING_EQUIPMENT;
            public override string PropertyClassCode => "CP";

            public CampingEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class DivingEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_DIVING_EQUIPMENT;
            public override string PropertyClassCode => "DV";

            public DivingEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class ElectronicEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_ELECTRONIC_EQUIPMENT;
            public override string PropertyClassCode => "EL";

            public ElectronicEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class FineArts : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_FINE_ARTS;
            public override string PropertyClassCode => "FA";

            public FineArts(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class FishingTackle : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_FISHING_TACKLE;
            public override string PropertyClassCode => "FI";

            public FishingTackle(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class FarmEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_FARM_EQUIPMENT;
            public override string PropertyClassCode => "FM";

            public FarmEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class Furs : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_FURS;
            public override string PropertyClassCode => "FR";

            public Furs(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        /// <summary>
        /// GolfCart (GC), GolfCartEquipment (GE) and GolfersEquipment (GF) are three distinct
        /// classes. Only GolfersEquipment has amount, rate and premium fields named for it in the
        /// base.
        /// </summary>
        public class GolfCart : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_GOLF_CART;
            public override string PropertyClassCode => "GC";

            public GolfCart(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class GolfCartEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_GOLF_CART_EQUIPMENT;
            public override string PropertyClassCode => "GE";

            public GolfCartEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }


        public class GolfersEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_GOLFERS_EQUIPMENT;
            public override string PropertyClassCode => "GF";

            public GolfersEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class GardenTractor : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_GARDEN_TRACTOR;
            public override string PropertyClassCode => "GT";

            public GardenTractor(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class Guns : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_GUNS;
            public override string PropertyClassCode => "GU";

            public Guns(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class HealthAids : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_HEALTH_AIDS;
            public override string PropertyClassCode => "HA";

            public HealthAids(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class HorsesAndEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_HORSES_AND_EQUIPMENT;
            public override string PropertyClassCode => "HE";

            public HorsesAndEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class HobbyCollectibles : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_HOBBY_COLLECTIBLES;
            public override string PropertyClassCode => "HO";

            public HobbyCollectibles(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class HouseholdPets : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_HOUSEHOLD_PETS;
            public override string PropertyClassCode => "HP";

            public HouseholdPets(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        /// <summary>
        /// HQ is the equipment class and HV, below, is the vehicle class. Their codes differ, so
        /// IdentifiesAs keeps them apart.
        /// </summary>
        public class HandicappedVehicleEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_HANDICAPPED_VEHICLE_EQUIPMENT;
            public override string PropertyClassCode => "HQ";

            public HandicappedVehicleEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class VehiclesForHandicappedPersons : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_VEHICLES_FOR_HANDICAPPED_PERSONS;
            public override string PropertyClassCode => "HV";

            public VehiclesForHandicappedPersons(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class Jewelry : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_JEWELRY;
            public override string PropertyClassCode => "JL";

            public Jewelry(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class LawnEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_LAWN_EQUIPMENT;
            public override string PropertyClassCode => "LE";

            public LawnEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        /// <summary>
        /// Musical instruments are split across three codes: MB for the broad form, MI for the
        /// general class and ML for the limited form. The base has fields named for musical
        /// instruments, but none named for the broad or limited forms.
        /// </summary>
        public class MusicalInstrumentsNonProfessionalForBroadForm : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_MUSICAL_INSTRUMENTS_NON_PROFESSIONAL_FOR_BROAD_FORM;
            public override string PropertyClassCode => "MB";

            public MusicalInstrumentsNonProfessionalForBroadForm(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class MobileCommunicationEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_MOBILE_COMMUNICATION_EQUIPMENT;
            public override string PropertyClassCode => "MC";

            public MobileCommunicationEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class MaintenanceVehicleEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_MAINTENANCE_VEHICLE_EQUIPMENT;
            public override string PropertyClassCode => "ME";

            public MaintenanceVehicleEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class MusicalInstruments : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_MUSICAL_INSTRUMENTS;
            public override string PropertyClassCode => "MI";

            public MusicalInstruments(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class MusicalInstrumentsNonProfessionalForLimitedForm : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_MUSICAL_INSTRUMENTS_NON_PROFESSIONAL_FOR_LIMITED_FORM;
            public override string PropertyClassCode => "ML";

            public MusicalInstrumentsNonProfessionalForLimitedForm(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class MaintenanceVehicles : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_MAINTENANCE_VEHICLES;
            public override string PropertyClassCode => "MV";

            public MaintenanceVehicles(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        /// <summary>
        /// Returns the same "OT" code as the base default, so CreateForTypeCode("OT") yields this
        /// type. IdentifiesAs also treats an Other and a plain PersonalPropertySummary with equal
        /// summary numbers and qualifiers as the same entry.
        /// </summary>
        public class Other : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_OTHER;
            public override string PropertyClassCode => "OT";

            public Other(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class PersonalComputers : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_PERSONAL_COMPUTERS;
            public override string PropertyClassCode => "PC";

            public PersonalComputers(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class PersonalEffectsFloater : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_PERSONAL_EFFECTS_FLOATER;
            public override string PropertyClassCode => "PE";

            public PersonalEffectsFloater(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class PedigreeDogs : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_PEDIGREE_DOGS;
            public override string PropertyClassCode => "PG";

            public PedigreeDogs(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        /// <summary>
        /// PersonalEffectsFloater (PE), PersonalPropertyFloater (PP) and ToolFloater (TL) are
        /// separate classes, and none of them has category fields named for it in the base.
        /// </summary>
        public class PersonalPropertyFloater : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_PERSONAL_PROPERTY_FLOATER;
            public override string PropertyClassCode => "PP";

            public PersonalPropertyFloater(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class PhonographRecordsTapesAndCassettes : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_PHONOGRAPH_RECORDS_TAPES_AND_CASSETTES;
            public override string PropertyClassCode => "PR";

            public PhonographRecordsTapesAndCassettes(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class SoundEquipmentTapeRecording : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_SOUND_EQUIPMENT_TAPE_RECORDING;
            public override string PropertyClassCode => "RE";

            public SoundEquipmentTapeRecording(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class RadioTransmittingAndReceivingEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_RADIO_TRANSMITTING_AND_RECEIVING_EQUIPMENT;
            public override string PropertyClassCode => "RT";

            public RadioTransmittingAndReceivingEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class RecreationalVehicles : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_RECREATIONAL_VEHICLES;
            public override string PropertyClassCode => "RV";

            public RecreationalVehicles(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class SportingEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_SPORTING_EQUIPMENT;
            public override string PropertyClassCode => "SE";

            public SportingEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        /// <summary>
        /// ScubaGear (SG) and DivingEquipment (DV) have separate codes and record types. A record
        /// resolves to whichever one's record type name it carries.
        /// </summary>
        public class ScubaGear : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_SCUBA_GEAR;
            public override string PropertyClassCode => "SG";

            public ScubaGear(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class SkiingEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_SKIING_EQUIPMENT;
            public override string PropertyClassCode => "SK";

            public SkiingEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class SnowmobileEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_SNOWMOBILE_EQUIPMENT;
            public override string PropertyClassCode => "SM";

            public SnowmobileEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class Snowmobiles : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_SNOWMOBILES;
            public override string PropertyClassCode => "SN";

            public Snowmobiles(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class Software : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_SOFTWARE;
            public override string PropertyClassCode => "SO";

            public Software(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        /// <summary>
        /// Stamps is one of the fourteen nested types with amount, rate and premium fields named
        /// for them in the base. The others are Cameras, ChinaCrystal, Coins, ElectronicEquipment,
        /// FineArts, Furs, GolfersEquipment, Guns, Jewelry, MusicalInstruments, Other,
        /// PersonalComputers and Silverware.
        /// </summary>
        public class Stamps : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_STAMPS;
            public override string PropertyClassCode => "ST";

            public Stamps(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class Silverware : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_SILVERWARE;
            public override string PropertyClassCode => "SV";

            public Silverware(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class ToolFloater : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_TOOL_FLOATER;
            public override string PropertyClassCode => "TL";

            public ToolFloater(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class RecreationalVehicleEquipment : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_RECREATIONAL_VEHICLE_EQUIPMENT;
            public override string PropertyClassCode => "VE";

            public RecreationalVehicleEquipment(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        public class WeddingPresents : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_WEDDING_PRESENTS;
            public override string PropertyClassCode => "WE";

            public WeddingPresents(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }

        /// <summary>
        /// Adding a class means adding another public nested type like this one, with a code no
        /// other type uses. The factories find types by reflection, so there is no separate list to
        /// update.
        /// </summary>
        public class WineCollections : PersonalPropertySummary
        {
            public override string RecordTypeName => RECORDTYPE_WINE_COLLECTIONS;
            public override string PropertyClassCode => "WI";

            public WineCollections(PersonalPolicyScheduleLorrariaSF source)
                : base(source)
            {
            }
        }
    }
}
