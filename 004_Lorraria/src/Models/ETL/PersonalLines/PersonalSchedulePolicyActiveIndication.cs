/*
 * Maps a Salesforce junction record that ties a policy to a personal-lines schedule by their IDs.
 * It also carries an external ID and a schedule unique ID, both as text.
 */
using Newtonsoft.Json;
using Lorraria.Common.Extensions;
using Lorraria.Salesforce;
using Lorraria.Salesforce.Attributes;

namespace Lorraria.Models.ETL.PersonalLines
{
	[LorrariaSFObject("VRNA__Policy_PL_Schedule_Item_Junction__c")]
	public class PersonalSchedulePolicyActiveIndication : BaseSalesforceModel
	{

		[JsonProperty("VRNA__External_ID__c")]
		public string ExternalID { get; set; }

		[JsonProperty("VRNA__PL_Schedule__c")]
		public string ScheduleID { get; set; }

		[JsonProperty("VRNA__Policy__c")]
		public string PolicyID { get; set; }

		[JsonProperty("VRNA__ScheduleUniqueID__c")]
		public string ScheduleUniqueID { get; set; }

		public PersonalSchedulePolicyActiveIndication()
		{
		}
	}
}
