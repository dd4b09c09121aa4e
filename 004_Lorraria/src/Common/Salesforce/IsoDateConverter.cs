/*
 * Makes Newtonsoft.Json write and parse dates in the fixed month/day/year form MM/dd/yyyy.
 */
using Newtonsoft.Json.Converters;

namespace Lorraria.Common.Salesforce
{
    public class IsoDateConverter : IsoDateTimeConverter
    {
        public IsoDateConverter()
        {
            DateTimeFormat = "MM/dd/yyyy";
        }
    }
}
