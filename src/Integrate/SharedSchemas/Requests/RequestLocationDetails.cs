/*
 * Holds the location id read from the JSON key location_id.
 */
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.Requests
{
    public class RequestLocationDetails
    {
        [JsonProperty("location_id")]
        public string LocationId { get; set; }
    }
}
