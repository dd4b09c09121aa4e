/*
 * Kind of download being audited, serialized to JSON as its member name string.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Lorraria.Pipelines.Common.Models.Auditing
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DownloadType
    {
        [EnumMember(Value = "Policy")]
        Policy,
        [EnumMember(Value = "EDoc")]
        EDoc,
        [EnumMember(Value = "Claim")]
        Claim,
    }
}
