/*
 * Request body whose days value is a string, so any number parsing is left to the handler.
 */
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.Requests
{
    public class RequestAppointments
    {
        [JsonProperty("days")]
        public string Days { get; set; }
    }
}
