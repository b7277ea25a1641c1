/*
 * Describes the sending host for CallHome payloads, bound to snake_case JSON keys. Every value is
 * a string, including date, time, time zone and uptime, so any formatting or parsing is left to
 * the code that fills or reads them.
 */
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.CloudServiceApi
{
    public class ClientInfo
    {
        [JsonProperty("service_type")]
        public string ServiceType { get; set; }

        [JsonProperty("client")]
        public string Client { get; set; }

        [JsonProperty("site")]
        public string Site { get; set; }

        [JsonProperty("host_name")]
        public string HostName { get; set; }

        [JsonProperty("ip")]
        public string Ip { get; set; }

        [JsonProperty("external_ip")]
        public string ExternalIp { get; set; }

        [JsonProperty("local_date")]
        public string LocalDate { get; set; }

        [JsonProperty("local_time")]
        public string LocalTime { get; set; }

        [JsonProperty("time_zone")]
        public string TimeZone { get; set; }

        [JsonProperty("uptime")]
        public string UpTime { get; set; }
    }
}
