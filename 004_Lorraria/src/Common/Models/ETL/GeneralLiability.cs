using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
	/// <summary>
	/// Represents connection objects for a coverage found on an IVANS message.
	/// </summary>
	[LorrariaSFObject("PELMEREN__GeneralLiability__c")]
	public class GeneralLiability : BaseSalesforceModel
	{
        #region ------- model -------

		/// <summary>
		/// Action
		/// </summary>
		[JsonProperty("PELMEREN__Action__c")]
		public string Action { get; set; }

        #endregion ------- model -------

    }
}
