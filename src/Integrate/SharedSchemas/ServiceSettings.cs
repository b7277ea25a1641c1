/*
 * Settings schemas bound to camelCase JSON keys. ServiceSettings holds process, port and debug,
 * ServiceSettingsWithSites adds site ids, and the service-specific classes build on that.
 * ManagerUiSettings and ApplicationManagerSettings stand alone and repeat fields instead of
 * inheriting them.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
namespace Integrate.SharedSchemas
{
    public class ServiceSettings
    {
        [JsonProperty("process")]
        public string Process { get; set; }

        [JsonProperty("port")]
        public int Port { get; set; }

        [JsonProperty("debug")]
        public bool Debug { get; set; }
    }
    
    public class ManagerUiSettings
    {
        [JsonProperty("process")]
        public string Process { get; set; }

        [JsonProperty("debug")]
        public bool Debug { get; set; }
    }
    
    /// <summary>
    /// Sites are plain strings here, while BaseRunningSettings uses Site objects; Site's conversion
    /// helpers bridge the two as lists.
    /// </summary>
    public class ServiceSettingsWithSites : ServiceSettings
    {
        [JsonProperty("sites")]
        public string[] Sites { get; set; }
    }

    public class IntegrateServiceSettings : ServiceSettingsWithSites
    {
        [JsonProperty("mivabexClientId")]
        public string MivabexClientId { get; set; }
        
        [JsonProperty("serverUrl")]
        public string ServerUrl { get; set; }
    }
    
    public class PmsServiceSettings : ServiceSettingsWithSites
    {
        /// <summary>
        /// Nullable, so settings JSON that omits the key reads as null, which keeps unset apart
        /// from false.
        /// </summary>
        [JsonProperty("dataAnalyticsEnabled")]
        public bool? DataAnalyticsEnabled { get; set; }
    }
    
    public class UdpRedirectorSettings : ServiceSettingsWithSites
    {
        [JsonProperty("udpSettings")]
        public List<UdpPair> UdpSettings { get; set; }
        
    }
    public class UdpPair
    {
        /// <summary>
        /// The udpPair key feeds DestinationIp, so the JSON name and the property name differ.
        /// </summary>
        [JsonProperty("udpPair")]
        public string DestinationIp { get; set; }
        [JsonProperty("udpPort")]
        public int UdpPort { get; set; }
    }
    
    public class ApplicationManagerSettings
    {
        [JsonProperty("sites")]
        public string[] Sites { get; set; }
    
        [JsonProperty("mivabexClientId")]
        public string MivabexClientId { get; set; }
    
        [JsonProperty("serverUrl")]
        public string ServerUrl { get; set; }
    
        [JsonProperty("debug")]
        public bool Debug { get; set; }
    
        /// <summary>
        /// Unlike in PmsServiceSettings, this flag is a plain bool, so a missing key reads as
        /// false.
        /// </summary>
        [JsonProperty("dataAnalyticsEnabled")]
        public bool DataAnalyticsEnabled { get; set; }
    }
}
