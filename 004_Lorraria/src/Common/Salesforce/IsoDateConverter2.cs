/*
 * Makes Newtonsoft.Json write and parse dates in the year-month-day form yyyy-MM-dd.
 */
using Newtonsoft.Json.Converters;

namespace Lorraria.Common.Salesforce
{
    public class IsoDateConverter2 : IsoDateTimeConverter
    {
        public IsoDateConverter2()
        {
            DateTimeFormat = "yyyy-MM-dd";
        }
    }
}
