/*
 * Routing code for policy information, written to JSON as a string; Unknown is 0, so an unset
 * field reads as Unknown.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Lorraria.Pipelines.Common.Models.Ingestion
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PolicyInformationRoutingCode
    {
        [EnumMember(Value = "Unknown")] Unknown = 0,
        [EnumMember(Value = "Personal")] Personal = 1, // Personal Lines
        [EnumMember(Value = "Commercial")] Commercial = 2 // Commercial Lines
    }
}
