/*
 * Deserializes a JSON envelope with a "data" list of token and user_id pairs, an "isSuccess" flag
 * and an "errors" list. Each list stays null when its key is absent.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lorraria.Common.Models.Response
{
    public class OfficeScopeTokenResponse
    {
        [JsonProperty(PropertyName = "data")]
        public List<OfficeScopeToken> Data { get; set; }

        [JsonProperty(PropertyName = "isSuccess")]
        public bool IsSuccess { get; set; }

        [JsonProperty(PropertyName = "errors")]
        public List<string> Errors { get; set; }
    }

    public class OfficeScopeToken
    {
        [JsonProperty(PropertyName = "token")]
        public string Token { get; set; }

        [JsonProperty(PropertyName = "user_id")]
        public string UserId { get; set; }
    }
}
