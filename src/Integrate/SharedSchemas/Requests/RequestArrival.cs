/*
 * Arrival request body. It identifies the appointment and the patient by their integration ids
 * alongside ts_id, and keeps Dob as an unparsed string.
 */
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.Requests
{
    public class RequestArrival
    {
        [JsonProperty("ts_id")]
        public string Tsid { get; set; }

        [JsonProperty("dob")]
        public string Dob { get; set; }

        [JsonProperty("integration_appointment_id")]
        public string IntegrationAppointmentId { get; set; }

        [JsonProperty("integration_patient_id")]
        public string IntegrationPatientId { get; set; }
    }
}
