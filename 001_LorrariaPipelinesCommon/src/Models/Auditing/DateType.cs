/*
 * Names which audit timestamp a value refers to.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Lorraria.Pipelines.Common.Models.Auditing
{
    /// <summary>
    /// Serialized as strings via StringEnumConverter; each EnumMember value equals its member name.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DateType
    {
        [EnumMember(Value = "IvansSentTimeStamp")]
        IvansSentTimeStamp,
        [EnumMember(Value = "NotifiedTimeStamp")]
        NotifiedTimeStamp,
        [EnumMember(Value = "DownloadedTimeStamp")]
        DownloadedTimeStamp,
    }
}
