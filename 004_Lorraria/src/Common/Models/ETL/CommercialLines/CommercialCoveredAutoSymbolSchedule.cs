/*
 * Represents one covered-auto-symbol row of a commercial policy schedule, holding the symbol and
 * the coverage type it applies to, along with two shared lookup sets for those values. An instance
 * is either built empty for the JSON deserializer or copied from a
 * CommercialPolicyScheduleLorrariaSF. IdentifiesAs then decides whether it matches an existing
 * schedule, so the two can be treated as the same record. The symbol table maps indicator keys to
 * display labels, and the nested class holds the coverage type strings; both are static and shared
 * by every instance.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
	public class CommercialCoveredAutoSymbolSchedule : CommercialPolicySchedule
	{
		/// <summary>
		/// Leaves every property at its default so Newtonsoft.Json can fill it in; the implicit
		/// base() call still gives Coverages and AdditionalInterests empty lists.
		/// </summary>
		public CommercialCoveredAutoSymbolSchedule()
		{
			//for deserialization
		}

		/// <summary>
		/// Copies only the identifying keys and the two symbol fields, so any other data on the
		/// source is not carried over. With no constructor initializer, the base constructor still
		/// runs first, so the collections are non-null here too.
		/// </summary>
		public CommercialCoveredAutoSymbolSchedule(CommercialPolicyScheduleLorrariaSF source)
		{
			ID = source.ID;
			RecordTypeID = source.RecordTypeID;
			AccountID = source.AccountID;
			PolicyID = source.PolicyID;
			CoveredAutoSymbol = source.CoveredAutoSymbol;
			CoverageType = source.CoverageType;
		}

		/// <summary>
		/// Two rows match when the existing item is also a covered-auto-symbol schedule and both
		/// CoveredAutoSymbol and CoverageType are equal; ID is not compared. String == is ordinal
		/// and case-sensitive, so "41" and "41 " differ, while two nulls count as equal.
		/// </summary>
		public override bool IdentifiesAs(CommercialPolicySchedule existingItem)
		{
			// A null existingItem or a schedule of another type fails the pattern and returns
			// false instead of throwing.
			if (!(existingItem is CommercialCoveredAutoSymbolSchedule existingCAS))
			{
				return false;
			}

			return CoveredAutoSymbol == existingCAS.CoveredAutoSymbol
				&& CoverageType == existingCAS.CoverageType;
		}

		/// <summary>
		/// Serialized under the JSON name given in the attribute, not the property name;
		/// CoverageType below works the same way.
		/// </summary>
		[JsonProperty("PELMEREN__Covered_Auto_Symbol__c")]
		public string CoveredAutoSymbol { get; set; }

		[JsonProperty("PELMEREN__Coverage_Type__c")]
		public string CoverageType { get; set; }

		/// <summary>
		/// Fixed for this subclass, so every instance reports the same base record type constant.
		/// </summary>
		public override string RecordTypeName { get => RECORDTYPE_COVERED_AUTO_SYMBOLS; }

		/// <summary>
		/// Maps an indicator key to its display label, with 30 entries in three numbered groups:
		/// 01–09, 41–50 and 61–71. The default comparer is ordinal and case-sensitive, so
		/// "oneIndicator" is not found. The field is public, static and not read-only, so any code
		/// can reassign or edit the shared table.
		/// </summary>
		public static Dictionary<string, string> CoveredAutoSymbolTypes = new Dictionary<string, string>
			{
				{ "OneIndicator", "01 - Any Auto" },
				{ "TwoIndicator", "02 - Owned Autos Only" },
				{ "ThreeIndicator", "03 - Owned Private Passenger Autos Only"},
				{ "FourIndicator", "04 - Owned Autos Other Than Private Passenger Autos Only"},
				{ "FiveIndicator", "05 - Owned Autos Subject To No-Fault"},
				{ "SixIndicator", "06 - Owned Autos Subject To A Compulsory Uninsured Motorists Law"},
				{ "SevenIndicator", "07 - Specifically Described Autos"},
				{ "EightIndicator", "08 - Hired Autos Only"},
				{ "NineIndicator", "09 - Non-Owned Autos Only"},
				{ "FortyOneIndicator", "41 - Any Auto"},
				{ "FortyTwoIndicator", "42 - Owned Autos Only"},
				{ "FortyThreeIndicator", "43 - Owned Commercial Autos Only"},
				{ "FortyFourIndicator", "44 - Owned Autos Subject To No-Fault"},
				{ "FortyFiveIndicator", "45 - Owned Autos Subject To A Compulsory Uninsured Motorists Law"},
				{ "FortySixIndicator", "46 - Specifically Described Autos"},
				{ "FortySevenIndicator", "47 - Hired Autos Only"},
				{ "FortyEightIndicator", "48 - Trailers In Your Possession Under A Trailer Interchange Agreement"},
				{ "FortyNineIndicator", "49 - Your Trailers In The Possession Of Another Trucker Under A Trailer Interchange Agreement"},
				{ "FiftyIndicator", "50 - Non-Owned Autos Only"},
				{ "SixtyOneIndicator", "61 - Any Auto"},
				{ "SixtyTwoIndicator", "62 - Owned Autos Only"},
				{ "SixtyThreeIndicator", "63 - Owned Private Passenger Autos Only"},
				{ "SixtyFourIndicator", "64 - Owned Commercial Autos Only"},
				{ "SixtyFiveIndicator", "65 - Owned Autos Subject To No-Fault"},
				{ "SixtySixIndicator", "66 - Owned Autos Subject To A Compulsory Uninsured Motorists Law"},
				{ "SixtySevenIndicator", "67 - Specifically Described Autos"},
				{ "SixtyEightIndicator", "68 - Hired Autos Only"},
				{ "SixtyNineIndicator", "69 - Trailers In Your Possession Under A Trailer Interchange Agreement"},
				{ "SeventyIndicator", "70 - Your Trailers In The Possession Of Another Trucker Under A Trailer Interchange Agreement"},
				{ "SeventyOneIndicator", "71 - Non-Owned Autos Only"}
			};

		/// <summary>
		/// Coverage type strings kept as constants; const values are compiled into the code that
		/// uses them, so changing one means rebuilding that code.
		/// </summary>
		public static class CoveredAutoSymbolCoverageType
		{
			public const string AddedReparationsBenefitsSymbol = "Added Reparations Benefits";
			public const string APIPSymbol = "APIP";
			public const string AutoLoanSymbol = "Auto Loan";
			public const string AutoMedicalPaymentsSymbol = "Medical Payments";
			public const string BasicReparationsBenefitsSymbol = "Basic Reparations Benefits";
			public const string CollisionSymbol = "Collision";
			public const string CombinationFirstPartyBenefitsSymbol = "Combination First Party Benefits";
			public const string CombinedPhysicalDamageSymbol = "Combined Physical Damage";
			public const string CombinedUninsuredUnderinsuredCoverageSymbol = "Combined Uninsured/Underinsured Motorist";
			public const string ComprehensiveSymbol = "Comprehensive";
			public const string DamagetoSomeoneElsesPropertySymbol = "Damage to Someone Else's Property";
			public const string ExtendedPIPSymbol = "Extended PIP";
			public const string ExtraordinaryMedicalBenefitsSymbol = "Extraordinary Medical Benefits";
			public const string FirstPartyBenefitsSymbol = "First Party Benefits";
			public const string GarageKeepersComprehensiveSymbol = "Garage Keepers Comprehensive";
			public const string GarageKeepersSpecifiedCollisionSymbol = "Garage Keepers Specified Collision";
			public const string GarageKeepersSpecifiedPerilsSymbol = "Garage Keepers Specified Perils";
			public const string IncomeLossSymbol = "Income Loss";
			public const string LiabilitySymbol = "Liability";
			public const string LimitedPropertyDamageLiabilitySymbol = "Limited Property Damage Liability";
			public const string MedicalExpenseEliminationSymbol = "Medical Expense Elimination";
			public const string MotorcyclePIPSymbol = "Motorcycle PIP";
			public const string NamedIndividualBroadenedPIPSymbol = "Named Individuals Broaded PIP";
			public const string OBELSymbol = "OBEL";
			public const string OptionalBodilyInjurytoOthersSymbol = "Optional Bodily Injury to Others";
			public const string PIPNoFaultSymbol = "PIP (No Fault)";
			public const string PropertyProtectionCoverageSymbol = "Property Protection";
			public const string SpecifiedPerilsSymbol = "Specified Perils";
			public const string SupplementalAutoCoveragesSymbol = "Supplemental Auto Coverages";
			public const string TortOptionSymbol = "Tort Option";
			public const string TowingandLaborSymbol = "Towing and Labor";
			public const string TrailerInterchangeCollisionSymbol = "Trailer Interchange Collision";
			public const string TrailerInterchangeComprehensiveSymbol = "Trailer Interchange Comprehensive";
			public const string TrailerInterchangeSpecifiedPerilsSymbol = "Trailer Interchange Specified Perils";
			public const string UnderinsuredMotoristSymbol = "Underinsured Motorist";
			public const string UninsuredMotoristPropertyDamageSymbol = "Uninsured Motorist Property Damage";
			public const string UninsuredMotoristSymbol = "Uninsured Motorist";
			public const string WorkLossCoordinationSymbol = "Work Loss Coordination";
		}
	}
}
