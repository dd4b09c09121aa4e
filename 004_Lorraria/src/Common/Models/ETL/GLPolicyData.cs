using Newtonsoft.Json;
using System;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
	/// <summary>
	/// Represents connection objects for a coverage found on an IVANS message.
	/// </summary>
	[LorrariaSFObject("PELMEREN__GL_Policy_Data__c")]
	[LorrariaOptional]
	public class GLPolicyData : BaseSalesforceModel
	{
		#region ---- constants ----

		public static class GLPolicyTypeName
		{
			public const string Occurrence = "Occurrence";
			public const string ClaimsMade = "Claims Made";
		}

		#endregion ---- constants ----

		#region --- model ---

		/// <summary>
		/// "GL Policy Type"
		/// </summary>
		[JsonProperty("PELMEREN__GL_Policy_Type__c")]
		public string GLPolicyType { get; set; }
		/// <summary>
		/// "Other GL Policy Type Indicator"
		/// </summary>
		[JsonProperty("PELMEREN__Other_GL_Policy_Type_Indicator__c")]
		public bool? OtherGLPolicyTypeIndicator { get; set; }
		/// <summary>
		/// "Other GL Policy Type Description"
		/// </summary>
		[JsonProperty("PELMEREN__Other_GL_Policy_Type_Description__c")]
		public string OtherGLPolicyTypeDescription { get; set; }
		/// <summary>
		/// "Owners/Contractor's Protective?"
		/// </summary>
		[JsonProperty("PELMEREN__Owners_Contractor_s_Protective__c")]
		public bool? OwnerContractorProtective { get; set; }
		/// <summary>
		/// "Retroactive Date"
		/// </summary>
		[JsonProperty("PELMEREN__Retroactive_Date__c")]
		public DateTime? RetroactiveDate { get; set; }
		/// <summary>
		/// The related Id value for a Policy
		/// </summary>
		[JsonProperty("PELMEREN__Policy__c")]
		public string PolicyId { get; set; }

		#endregion --- model ---

		#region --- methods ---

		public bool IdentifiesAs(GLPolicyData item) =>
			null != item &&
			RetroactiveDate == item.RetroactiveDate &&
			GLPolicyType == item.GLPolicyType &&
			OtherGLPolicyTypeIndicator == item.OtherGLPolicyTypeIndicator;

		#endregion --- methods ---

		#region --- overrides ---

		public override string ToString()
		{
			return "GLData: " + GLPolicyType;
		}

		#endregion --- overrides ---
	}
}
