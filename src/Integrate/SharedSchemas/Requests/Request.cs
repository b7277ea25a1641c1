/*
 * Generic request envelope with snake_case keys. RequestBody is untyped, so Json.NET reads it as a
 * JSON token tree that the handler must convert.
 */
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.Requests
{
    public class Request
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("request_id")]
        public string RequestId { get; set; }

        [JsonProperty("integration_id")]
        public string[] IntegrationIds { get; set; }

        public object RequestBody { get; set; }
    }
}
