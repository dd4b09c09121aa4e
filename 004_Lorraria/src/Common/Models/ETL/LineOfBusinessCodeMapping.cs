/*
 * Maps records of the same Salesforce object that IVANSPolicyMapping reads, exposing the Acord
 * line-of-business code with its description, its commercial or personal default and its line
 * name.
 */
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
	[LorrariaSFObject("PELMEREN__IVANS_Policy_Mapping__c")]
	public class LineOfBusinessCodeMapping : BaseSalesforceModel
	{
        #region ---- model ----

		[JsonProperty("PELMEREN__LOB_Code__c")]
		public string AcordCode { get; set; }

		[JsonProperty("PELMEREN__LOB_Description__c")]
		public string Description { get; set; }

		/// <summary>
		/// The same field that IVANSPolicyMapping exposes as Department.
		/// </summary>
		[JsonProperty("PELMEREN__Record_Type_Default__c")]
		public string CommercialOrPersonal { get; set; }

		/// <summary>
		/// "Auto", "Property", "Liability", "Crime", "Umbrella", "Package"
		/// </summary>
		[JsonProperty("PELMEREN__Lorraria_LOB__c")]
		public string Name { get; set; }

        #endregion ---- model ----
    }
}
