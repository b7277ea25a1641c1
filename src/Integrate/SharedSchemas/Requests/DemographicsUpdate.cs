/*
 * Contact details for a patient demographics update, bound from the lower-case JSON keys address,
 * postcode, phone and email.
 */
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.Requests
{
    public class DemographicsUpdate
    {
        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("postcode")]
        public string Postcode { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }
    }
}
