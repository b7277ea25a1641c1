/*
 * Cancellation request body that names the appointment by integration id alongside ts_id, both
 * under snake_case keys.
 */
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.Requests
{
    public class RequestCancelAppointment
    {
        [JsonProperty("ts_id")]
        public string Tsid { get; set; }

        [JsonProperty("integration_appointment_id")]
        public string IntegrationAppointmentId { get; set; }
    }
}
