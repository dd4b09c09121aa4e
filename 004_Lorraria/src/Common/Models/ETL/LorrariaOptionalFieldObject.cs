/*
 * Holds a list of Salesforce object field names and an optional last-updated time; the constructor
 * starts the list empty, not null.
 */
using System;
using System.Collections.Generic;

namespace Lorraria.Common.Models.ETL
{
	public class LorrariaOptionalFieldObject
	{
		public LorrariaOptionalFieldObject()
		{
			SalesforceObjectFields = new List<string>();
		}

		public List<string> SalesforceObjectFields { get; set; }
		public DateTime? LastTimeUpdated { get; set; }
	}
}
