/*
 * Query envelope with a key, a request type and an untyped body that Json.NET reads as a token
 * tree.
 */
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.ServiceManagement
{
    public class LIQuery
    {
        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("request_type")]
        public string RequestType { get; set; }

        [JsonProperty("request_body")]
        public object RequestBody { get; set; }
    }
}
