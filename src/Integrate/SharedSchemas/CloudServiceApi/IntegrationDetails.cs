/*
 * Per-process status record inside an IntCallHome payload: identity, port, version, host and
 * state, plus an error flag and four capability flags. The JSON keys mix snake_case and camelCase,
 * so the JsonProperty names must be kept exactly as written when a property is renamed.
 */
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.CloudServiceApi
{
    public class IntegrationDetails
    {
        [JsonProperty("process_name")]
        public string ProcessName { get; set; }

        [JsonProperty("port")]
        public int Port { get; set; }

        [JsonProperty("version")]
        public string Version { get; set; }

        [JsonProperty("host_name")]
        public string HostName { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("errorStatus")]
        public bool ErrorStatus { get; set; }

        [JsonProperty("canUpdate")]
        public bool CanUpdate { get; set; }

        [JsonProperty("canRestart")]
        public bool CanRestart { get; set; }

        [JsonProperty("canEnable")]
        public bool CanEnable { get; set; }
        
        [JsonProperty("canDisable")]
        public bool CanDisable { get; set; }
    }
}
