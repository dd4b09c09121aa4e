/*
 * Carries the values for one form: remarks, agency, named insured, carrier details and policy
 * number.
 */
using System.Collections.Generic;

namespace Lorraria.Common.Models
{
    public class Form101Data
    {
        public string Remarks { get; set; }
        public string BaseFormId { get; set; }
        public string BaseFormName { get; set; }
        public string Agency { get; set; }
        public string NamedInsured { get; set; }
        /// <summary>
        /// The items are untyped, so each reader must cast every entry itself.
        /// </summary>
        public List<object> DataList { get; set; }
        public string PolicyNumber { get; set; }
        public string Carrier { get; set; }
        public string NAIC { get; set; }
    }
}
