/*
 * Reads and writes JSON dates in the same MM/dd/yyyy month/day/year form as IsoDateConverter.
 */
using Newtonsoft.Json.Converters;

namespace Lorraria.Common.Salesforce
{
    public class SalesforceDateConverter : IsoDateTimeConverter
    {
        public SalesforceDateConverter()
        {
            DateTimeFormat = "MM/dd/yyyy";
        }
    }
}
