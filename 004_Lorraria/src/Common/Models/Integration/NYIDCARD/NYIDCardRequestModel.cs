/*
 * Gathers the data needed to fill a New York vehicle ID card PDF: dates, up to two insureds,
 * insured and agency addresses, vehicle details, issuer credentials and organization data. Setting
 * any of the four flags for temporary, for-hire, all-owned or dealer garage reruns SetTemplate,
 * which derives PdfTemplate and DocumentType from the current flag values. PdfTemplate starts at
 * FS20 and DocumentType starts empty, so an object whose flags are never assigned keeps FS20 with
 * no document type. The other flags and all string fields are plain storage.
 */
namespace Lorraria.Common.Models.Integration.NYIDCARD
{
    using System;
    public class NYIDCardRequestModel
    {
        public DateTime? EffectiveDate { get; set; }
        public DateTime CurrentDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        /// <summary>
        /// Backing fields for the four flags whose setters call SetTemplate. The other bool
        /// properties are auto-properties and do not affect the template.
        /// </summary>
        private bool _isAllOwnedVehicle;
        private bool _isForHirePassengerVehicle;
        private bool _isTemporaryVehicle;
        private bool _isDealerGaragePolicy;
        public bool IsReplacementVehicle { get; set; }
        public bool IsTowTruck { get; set; }
        public bool IsHistoricalVehicle { get; set; }
        public bool IsOrganization { get; set; }
        public bool IsAllOwnedVehicle
        {
            get { return _isAllOwnedVehicle; }
            // The value is stored before SetTemplate runs, so the template reflects the new value.
            // Assigning the same value again still recomputes it.
            set { _isAllOwnedVehicle = value; SetTemplate(); }
        }
        public bool IsForHirePassengerVehicle
        {
            get { return _isForHirePassengerVehicle; }
            set { _isForHirePassengerVehicle = value; SetTemplate(); }
        }
        public bool IsTemporaryVehicle
        {
            get { return _isTemporaryVehicle; }
            set { _isTemporaryVehicle = value; SetTemplate(); }
        }
        public bool IsDealerGaragePolicy
        {
            get { return _isDealerGaragePolicy; }
            set { _isDealerGaragePolicy = value; SetTemplate(); }
        }

        /// <summary>
        /// Temporary takes priority over for-hire, which takes priority over the default FS-20
        /// family, and within each family all-owned takes priority over dealer garage. For example,
        /// IsTemporaryVehicle, IsForHirePassengerVehicle and IsDealerGaragePolicy all true gives
        /// FS21_DGP and "FS-21".
        /// </summary>
        private void SetTemplate()
        {
            if (IsTemporaryVehicle)
            {
                if (IsAllOwnedVehicle)
                { PdfTemplate = NewYorkStateIdTemplates.FS21_AOV; }
                else if (IsDealerGaragePolicy)
                { PdfTemplate = NewYorkStateIdTemplates.FS21_DGP; }
                else
                { PdfTemplate = NewYorkStateIdTemplates.FS21; }
                DocumentType = "FS-21";
            }
            else if (IsForHirePassengerVehicle)
            {
                
                if (IsAllOwnedVehicle)
                { PdfTemplate = NewYorkStateIdTemplates.FH1_AOV; }
                else if (IsDealerGaragePolicy)
                { PdfTemplate = NewYorkStateIdTemplates.FH1_DGP; }
                else
                { PdfTemplate = NewYorkStateIdTemplates.FH1; }
                DocumentType = "FH-1";
            }
            else
            {
                if (IsAllOwnedVehicle)
                { PdfTemplate = NewYorkStateIdTemplates.FS20_AOV; }
                else if (IsDealerGaragePolicy)
                { PdfTemplate = NewYorkStateIdTemplates.FS20_DGP; }
                else
                { PdfTemplate = NewYorkStateIdTemplates.FS20; }
                DocumentType = "FS-20";
            }
        }
        /// <summary>
        /// A direct assignment here is replaced the next time any of the four flag setters runs.
        /// </summary>
        public NewYorkStateIdTemplates PdfTemplate { get; set; } = NewYorkStateIdTemplates.FS20;
        /// <summary>
        /// The string fields default to empty, so readers see null only if a caller assigns null.
        /// </summary>
        public string InsuredFirstName1 { get; set; } = string.Empty;
        public string InsuredMiddleName1 { get; set; } = string.Empty;
        public string InsuredLastName1 { get; set; } = string.Empty;
        public string InsuredSuffix1 { get; set; } = string.Empty;
        public string InsuredIdentifier1 { get; set; } = string.Empty;
        public string InsuredFirstName2 { get; set; } = string.Empty;
        public string InsuredMiddleName2 { get; set; } = string.Empty;
        public string InsuredLastName2 { get; set; } = string.Empty;
        public string InsuredSuffix2 { get; set; } = string.Empty;
        public string InsuredIdentifier2 { get; set; } = string.Empty;
        public string AddressLine1 { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
        public string PolicyNumber { get; set; } = string.Empty;
        public string StateAbbreviation { get; set; } = string.Empty;
        public string PostalCode { get; set; } = string.Empty;
        public string Agency { get; set; } = string.Empty;
        public string DMVICC { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string AgencyAddress1 { get; set; } = string.Empty;
        public string AgencyAddress2 { get; set; } = string.Empty;
        public string AgencyCity { get; set; } = string.Empty;
        public string AgencyState { get; set; } = string.Empty;
        public string AgencyZip { get; set; } = string.Empty;
        public string VehicleRegState { get; set; } = string.Empty;
        public string VIN { get; set; } = string.Empty;
        public string Make { get; set; } = string.Empty;
        public string Year { get; set; } = string.Empty;
        public string NumberOfSeats { get; set; } = string.Empty;
        public string IssuerID { get; set; } = string.Empty;
        public string PassPhrase { get; set; } = string.Empty;
        public string CustomerPin { get; set; } = string.Empty;
        public string CustomerKey { get; set; } = string.Empty;
        public string OrganizationFEIN { get; set; } = string.Empty;
        public string DocumentType { get; set; } = string.Empty;
        public string PaperSelection { get; set; } = string.Empty;
        public string OrganizationRegistrantName { get; set; } = string.Empty;
    }
}
