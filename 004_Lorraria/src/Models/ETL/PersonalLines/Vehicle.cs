/*
 * Maps a personal-lines vehicle record in Salesforce, binding each property to its field through
 * Json.NET names. Numbers and flags are nullable, so absent fields stay null, except for three
 * discount and deductible flags that the constructor sets to false. IdentifiesAs decides whether
 * two records are the same vehicle from number, year, make and model, and ToString prints those
 * same four values.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Lorraria.Common.Extensions;
using Lorraria.Salesforce;
using Lorraria.Salesforce.Attributes;

namespace Lorraria.Models.ETL.PersonalLines
{
	[LorrariaSFObject("VRNA__PL_Vehicle__c")]
	public class Vehicle : BaseSalesforceModel, IIdentifiable<Vehicle>
	{
		/// <summary>
		/// When Json.NET creates the object through this constructor, these three flags read false
		/// rather than null if the record omits them. Every other flag stays null.
		/// </summary>
		public Vehicle()
		{
			HasCarpoolDiscount = false;
			HasMultiCarDiscount = false;
			HasNoLimitedCollisionDeductible = false;
		}

		/// <summary>
		/// Ignored by Json.NET and not set by the constructor, so it stays null until code assigns
		/// it. This differs from PersonalPolicySchedule, which starts with an empty list.
		/// </summary>
		[JsonIgnore]
		public IEnumerable<AdditionalInterest> AdditionalInterests { get; set; }

		[JsonProperty("RecordTypeId")]
		public string RecordTypeID { get; set; }

		#region Fields

		#region Parent composite key

		[JsonProperty("VRNA__Policy__c")]
		[LorrariaMasterDetail]
		public string PolicyID { get; set; }

		#endregion


		/// <summary>
		/// Part of the identity checked in IdentifiesAs. As a decimal it keeps its scale, so 1 and
		/// 1.0 compare equal there but print differently in ToString.
		/// </summary>
		[JsonProperty("VRNA__Vehicle_ProducerIdentifier__c")]
		[ELabel("Vehicle_ProducerIdentifier_A")]
		public decimal? VehicleNumber { get; set; }

		/// <summary>
		/// Held as text and compared by exact string equality in IdentifiesAs, so a trailing space
		/// or a different format makes two records differ.
		/// </summary>
		[JsonProperty("VRNA__Vehicle_ModelYear__c")]
		[ELabel("Vehicle_ModelYear_A")]
		public string Year { get; set; }

		[JsonProperty("VRNA__Vehicle_ManufacturersName__c")]
		[ELabel("Vehicle_ManufacturersName_A")]
		public string Make { get; set; }

		[JsonProperty("VRNA__Vehicle_ModelName__c")]
		[ELabel("Vehicle_ModelName_A")]
		public string Model { get; set; }

		[JsonProperty("VRNA__Vehicle_BodyCode__c")]
		[ELabel("Vehicle_BodyCode_A")]
		public string BodyType { get; set; }

		[JsonProperty("VRNA__Vehicle_VINIdentifier__c")]
		public string VIN { get; set; }

		[JsonProperty("VRNA__Vehicle_Registration_StateOrProvinceCode__c")]
		public string RegistrationState { get; set; }

		[JsonProperty("VRNA__Vehicle_Horsepower__c")]
		public decimal? HPorCC { get; set; }

		/// <summary>
		/// Dates are kept as the raw strings from the record; nothing here parses or checks them.
		/// </summary>
		[JsonProperty("VRNA__Vehicle_LeasedDate__c")]
		public string LeasedDate { get; set; }

		[JsonProperty("VRNA__Vehicle_PurchaseDate__c")]
		public string PurchaseDate { get; set; }

		[JsonProperty("VRNA__Vehicle_PurchaseNewOrUsedCode__c")]
		public string NewOrUsed { get; set; }

		[JsonProperty("VRNA__Vehicle_CostNewAmount__c")]
		public decimal? CostNew { get; set; }

		[JsonProperty("VRNA__Vehicle_SymbolCode__c")]
		public decimal? SymbolAgeGroup { get; set; }

		[JsonProperty("VRNA__Vehicle_ComprehensiveSymbolCode__c")]
		public decimal? CompOTCSymbol { get; set; }

		[JsonProperty("VRNA__Vehicle_CollisionSymbolCode__c")]
		public decimal? CollisionSymbol { get; set; }

		[JsonProperty("VRNA__Vehicle_RatingTerritoryCode__c")]
		public string Territory { get; set; }

		[JsonProperty("VRNA__Vehicle_DrivenOneWayMileCount__c")]
		public decimal? OneWayMileageToWorkOrSchool { get; set; }

		[JsonProperty("VRNA__Vehicle_DrivenDaysPerWeekCount__c")]
		public decimal? DaysDrivenPerWeek { get; set; }

		[JsonProperty("VRNA__Vehicle_WeeksPerMonthCount__c")]
		public decimal? WeeksDrivenPerMonth { get; set; }

		[JsonProperty("VRNA__Vehicle_UseCode__c")]
		public string VehicleUsage { get; set; }

		[JsonProperty("VRNA__Vehicle_PerformanceCode__c")]
		public string PerformanceCode { get; set; }

		/// <summary>
		/// Nullable, so null means the record gave no value, apart from the false default set by
		/// the constructor.
		/// </summary>
		[JsonProperty("VRNA__Vehicle_MultipleVehicleDiscountIndicator__c")]
		public bool? HasMultiCarDiscount { get; set; }


		[JsonProperty("VRNA__Vehicle_CarPoolIndicator__c")]
		public bool? HasCarpoolDiscount { get; set; }

		[JsonProperty("VRNA__Vehicle_GaragingCode__c")]
		public string GaragingCode { get; set; }


		[JsonProperty("VRNA__Vehicle_OdometerReading__c")]
		public decimal? OdometerReading { get; set; }

		[JsonProperty("VRNA__Vehicle_AnnualMileCount__c")]
		public decimal? AnnualMileage { get; set; }


		/// <summary>
		/// The JSON name must match the Salesforce field exactly, including its shortened spelling,
		/// or the value will not bind.
		/// </summary>
		[JsonProperty("VRNA__Vehicle_GoverningDriverProducerIdentifie__c")]
		public decimal? GoverningDriverNumber { get; set; }

		[JsonProperty("VRNA__Vehicle_RateClassCode__c")]
		public decimal? RateClass { get; set; }

		[JsonProperty("VRNA__Vehicle_SeatBeltCode__c")]
		public string PassiveSeatBeltCode { get; set; }

		[JsonProperty("VRNA__Vehicle_AirbagCode__c")]
		public string AirbagsCode { get; set; }

		[JsonProperty("VRNA__Vehicle_AntiLockBrakeCode__c")]
		public string AntiLockBrakes { get; set; }

		[JsonProperty("VRNA__Vehicle_AntiTheftDeviceCode__c")]
		public string AntiTheftDevices { get; set; }

		[JsonProperty("VRNA__Vehicle_CreditSurchargeText__c")]
		public string CreditsAndSurcharges { get; set; }

		[JsonProperty("VRNA__Vehicle_Comprehensive_DeductibleAmount__c")]
		public decimal? ComprehensiveOTCDeductible { get; set; }

		[JsonProperty("VRNA__Vehicle_Collision_DeductibleAmount__c")]
		public decimal? CollisionDeductible { get; set; }

		[JsonProperty("VRNA__Vehicle_Collision_StatedLimitAmount__c")]
		public decimal? ACVUnlessAmountStated { get; set; }

		[JsonProperty("VRNA__Vehicle_TowingAndLabour_LimitAmount__c")]
		public decimal? TowingAndLabor { get; set; }

		[JsonProperty("VRNA__Vehicle_TransportationExpense_PerDay__c")]
		public decimal? TransportationRentalPerDay { get; set; }

		[JsonProperty("VRNA__Vehicle_TransportationExpense_Maximum__c")]
		public decimal? TransportationRentalMaximum { get; set; }

		[JsonProperty("VRNA__Vehicle_BCollision_DeductibleAmount__c")]
		public decimal? BroadenedCollisionDeductible { get; set; }

		[JsonProperty("VRNA__Vehicle_LCollision_DeductibleAmount__c")]
		public decimal? LimitedCollisionDeductible { get; set; }

		[JsonProperty("VRNA__Vehicle_Collision_NoDeductibleIndicator__c")]
		public bool? HasNoLimitedCollisionDeductible { get; set; }

		[JsonProperty("VRNA__Vehicle_Collision_DeductibleWaiverInd__c")]
		public bool? HasWaivedCollisionDeductible { get; set; }

		[JsonProperty("VRNA__Vehicle_CollisionOption_FullGlassInd__c")]
		public bool? HasCollisionDeductibleFullGlassOption { get; set; }

		[JsonProperty("VRNA__Vehicle_CompOption_FullGlassIndicator__c")]
		public bool? HasComprehensiveDeductibleFullGlassOption { get; set; }

		[JsonProperty("VRNA__Vehicle_UninsuredMotorist_PropDmgPALimit__c")]
		public decimal? UninsuredMotoristPropertyDamageLimit { get; set; }

		#endregion

		/// <summary>
		/// Returns false for null. Otherwise it matches on vehicle number, year, make and model
		/// only, so records that differ in VIN or any other field still count as the same vehicle.
		/// </summary>
		public bool IdentifiesAs(Vehicle existingItem)
		{
			var existing = existingItem as Vehicle;
			if (existing == null)
				return false;

			// Two nulls compare equal for both the nullable decimal and the strings, so two
			// vehicles with all four fields empty match each other.
			return VehicleNumber == existing.VehicleNumber && Year == existing.Year && Make == existing.Make && Model == existing.Model;
		}

		/// <summary>
		/// Null values print as nothing. With VehicleNumber 3, Year null, Make "M" and Model "N",
		/// the result is "VEHICLE: (3)  M N" with two spaces.
		/// </summary>
		public override string ToString()
		{
			return string.Format("VEHICLE: ({0}) {1} {2} {3}",
				VehicleNumber,
				Year,
				Make,
				Model);
		}
	}
}
