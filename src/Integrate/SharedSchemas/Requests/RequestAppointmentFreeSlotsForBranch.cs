/*
 * Request body that wraps one RequestLocationDetails under the location_details key.
 */
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.Requests
{
    public class RequestAppointmentFreeSlotsForBranch
    {
        [JsonProperty("location_details")]
        public RequestLocationDetails LocationDetails { get; set; }
    }
}
