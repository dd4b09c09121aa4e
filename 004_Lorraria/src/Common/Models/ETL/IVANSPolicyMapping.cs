using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL
{
	/// <summary>
	/// Provides translation documentation and functionality that indicates how an Acord LOB on an IVANS message
	/// becomes a PELMEREN__Department__c on a Policy mapping such as "Commercial Lines" or "Personal Lines".
	/// </summary>
	[Common.Salesforce.LorrariaSFObject("PELMEREN__IVANS_Policy_Mapping__c")]
	public class IVANSPolicyMapping : RecordTypedAndOwnedSalesforceModel
	{
		[JsonProperty("PELMEREN__LOB_Code__c")]
		public string AcordLOBCode { get; set; }

		/// <summary>
		/// Represents the name of this Mapping record.
		/// </summary>
		[JsonProperty("Name")]
		public string Name { get; set; }

		[JsonProperty("PELMEREN__Record_Type_Default__c")]
		public string Department { get; set; }

		[JsonProperty("PELMEREN__Lorraria_LOB__c")]
		public string PolicyTypeName { get; set; }
	}
}
