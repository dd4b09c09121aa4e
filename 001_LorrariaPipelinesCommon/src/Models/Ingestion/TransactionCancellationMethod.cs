/*
 * How a transaction was cancelled, serialized as a string name. Unknown, the zero default, is
 * distinct from None, an explicit value of 4.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Lorraria.Pipelines.Common.Models.Ingestion
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TransactionCancellationMethod
    {
        [EnumMember(Value = "Unknown")] Unknown = 0,
        [EnumMember(Value = "Flat")] Flat = 1,
        [EnumMember(Value = "ProRata")] ProRata = 2,
        [EnumMember(Value = "Short")] Short = 3,
        [EnumMember(Value = "None")] None = 4,
    }
}
