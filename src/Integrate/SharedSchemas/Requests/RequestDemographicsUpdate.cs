/*
 * Demographics update body with two patient ids, one under camelCase patientId and one under
 * snake_case integration_patient_id, plus a DemographicsUpdate object and ts_id.
 */
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.Requests
{
    public class RequestDemographicsUpdate
    {
        [JsonProperty("patientId")]
        public string PatientId { get; set; }

        [JsonProperty("integration_patient_id")]
        public string IntegrationPatientId { get; set; }

        [JsonProperty("demographics")]
        public DemographicsUpdate Demographics { get; set; }

        [JsonProperty("ts_id")]
        public string Tsid { get; set; }
    }
}
