/*
 * Holds the general liability policy data of one quote version under custom JSON field names, and
 * is marked LorrariaOptional.
 */
using Newtonsoft.Json;
using System;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines.Quotes
{
	[LorrariaSFObject("PELMEREN__Quote_GL_Policy_Data__c")]
	[LorrariaOptional]
	public class QuoteGLPolicyData : BaseSalesforceModel
	{
		[JsonProperty("PELMEREN__Quote_Version__c")]
		public string QuoteVersionId { get; set; }

		[JsonProperty("PELMEREN__GL_Policy_Type__c")]
		public string GLPolicyType { get; set; }

		[JsonProperty("PELMEREN__Other_GL_Policy_Type_Indicator__c")]
		public bool? OtherGLPolicyTypeIndicator { get; set; }

		[JsonProperty("PELMEREN__Other_GL_Policy_Type_Description__c")]
		public string OtherGLPolicyTypeDescription { get; set; }

		[JsonProperty("PELMEREN__Owners_Contractor_s_Protective__c")]
		public bool? OwnerContractorProtective { get; set; }

		[JsonProperty("PELMEREN__Retroactive_Date__c")]
		public DateTime? RetroactiveDate { get; set; }

		[JsonProperty("PELMEREN__Policy__c")]
		public string PolicyId { get; set; }

		/// <summary>
		/// Produces a short label; a null GLPolicyType gives "GLData: " because string
		/// interpolation renders null as empty text.
		/// </summary>
		public override string ToString()
		{
			return $"GLData: {GLPolicyType}";
		}
	}
}
