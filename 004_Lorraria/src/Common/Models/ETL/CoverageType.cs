using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
	/// <summary>
	/// Represents connection objects for a coverage found on an IVANS message.
	/// </summary>
	[LorrariaSFObject("PELMEREN__Coverage_Type__c")]
	public class CoverageType : BaseSalesforceModel
	{
        #region ---- model ----

		/// <summary>
		/// Coverage Code
		/// </summary>
		[JsonProperty("PELMEREN__Coverage_Code__c")]
		public string CoverageCode { get; set; }

		/// <summary>
		/// Coverage Description
		/// </summary>
		[JsonProperty("PELMEREN__Coverage_Description__c")]
		public string CoverageDescription { get; set; }

		[JsonProperty("Name")]
		public string CoverageTypeName { get; set; }

		/// <summary>
		/// Produces a human-readable string that represents this instance.
		/// </summary>
		/// <returns>A human-readable string representing this instance.</returns>
		public override string ToString()
		{
			return this.CoverageTypeName;
		}

        #endregion --- model ---

    }
}
