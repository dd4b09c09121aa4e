/*
 * Maps one commercial-lines accident or violation to a Salesforce object, with each property's
 * JSON name matching a field of that object. Two records count as the same one when their incident
 * date and accident/violation code match. DriverNumber and Driver are marked JsonIgnore, so they
 * exist only in memory and are used to link the record back to a driver.
 */
namespace Lorraria.Common.Models.ETL.CommercialLines
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;
    using Lorraria.Common.Salesforce;


    [LorrariaSFObject("PELMEREN__CL_Accident_Violation__c")]
    public class AccidentOrViolation : BaseSalesforceModel, IIdentifiable<AccidentOrViolation>
    {
        public AccidentOrViolation()
        {
        }

        #region model operations

        /// <summary>
        /// Matches on incident date and code only, so a record with a changed description, points
        /// or city still identifies as the existing one. Two null dates compare equal, and so do
        /// two null codes.
        /// </summary>
        public bool IdentifiesAs(AccidentOrViolation existingItem)
        {
            return (existingItem != null)
                && (this.DateOfIncident == existingItem.DateOfIncident)
                && (this.AccidentViolationCode == existingItem.AccidentViolationCode);
        }

        public override string ToString()
        {
            return $"Commercial Accident/Violation: on {this.DateOfIncident}; {this.AccidentViolationCode} - {this.Description}";
        }

        #endregion
        #region Verunablueprint properties

        /// <summary>
        /// MaxLength is a DataAnnotations constraint and is checked only by a validator; Newtonsoft
        /// serialization will write a longer value unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Accident_Violation_Description__c")]
        [MaxLength(45)]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Accident_Violation_Points__c")]
        public decimal? Points { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Accident_Violation_Code__c")]
        [MaxLength(15)]
        public string AccidentViolationCode { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Accident_Violation_Record_Type_Code__c")]
        [MaxLength(4)]
        public string AccidentViolationTypeCode { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Accident_Violation_Incident_Date__c")]
        public DateTime? DateOfIncident { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Accident_Violation_Conviction_Date__c")]
        public DateTime? ConvictionDate { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Accident_Violation_City__c")]
        [MaxLength(19)]
        public string City { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Accident_Violation_State__c")]
        [MaxLength(2)]
        public string State { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Accident_Violation_Years_On_Record__c")]
        public int? YearsOnRecord { get; set; }

        /// <summary>
        /// Despite its name, this property is serialized to the schedule field, so it holds the
        /// Salesforce ID of the linked schedule record.
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Schedule__c")]
        public string DriverID { get; set; }

        /// <summary>
        /// Bridge that helps us link a violation/accident back to a driver
        /// </summary>
        [JsonIgnore]
        public string DriverNumber { get; set; }

        /// <summary>
        /// Denormalized value to support the Driver and AccidentOrViolation mapping process
        /// </summary>
        [JsonIgnore]
        public Driver Driver { get; set; }

        #endregion
    }
}
