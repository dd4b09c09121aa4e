/*
 * Holds a named insured's name and addresses as plain strings, with no base model and no
 * Salesforce object attribute; each property except Country carries an ELabel attribute naming its
 * label.
 */
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
	public class NamedInsured
	{
		[ELabel("NamedInsured_FullName_A")]
		public string FullName { get; set; }

		[ELabel("NamedInsured_GivenName")]
		public string GivenName { get; set; }

		[ELabel("NamedInsured_MailingAddress_LineOne_A")]
		public string MailingAddressLine1 { get; set; }

		[ELabel("NamedInsured_MailingAddress_LineTwo_A")]
		public string MailingAddressLine2 { get; set; }

		[ELabel("NamedInsured_MailingAddress_CityName_A")]
		public string MailingAddressCity { get; set; }

		[ELabel("NamedInsured_MailingAddress_StateOrProvinceCode_A")]
		public string MailingAddressState { get; set; }

		[ELabel("NamedInsured_MailingAddress_PostalCode_A")]
		public string MailingAddressPostal { get; set; }

		[ELabel("NamedInsured_PhysicalAddress_CountyName_A")]
		public string PhysicalAddressCounty { get; set; }

		/// <summary>
		/// Carries no ELabel, so nothing in this class ties it to a label.
		/// </summary>
		public string Country { get; set; }
	}
}
