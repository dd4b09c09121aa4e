/*
 * Two Newtonsoft ISO date converters that differ only in format: the first reads and writes
 * month/day/year with slashes, the second year-month-day with dashes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Lorraria.Salesforce
{
	public class IsoDateConverter : Newtonsoft.Json.Converters.IsoDateTimeConverter
    {
        public IsoDateConverter()
        {
            DateTimeFormat = "MM/dd/yyyy";
        }
    }
    public class IsoDateConverter2 : Newtonsoft.Json.Converters.IsoDateTimeConverter
    {
        public IsoDateConverter2()
        {
            DateTimeFormat = "yyyy-MM-dd";
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
