/*
 * Wrappers for settings files. Each class nests one settings type under the settings key, and only
 * the payload type differs between them. The property name differs from the JSON key, so the
 * JsonProperty attribute must stay.
 */
using Integrate.SharedSchemas.Call;
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.ServiceManagement
{
    public class ManagerUiSettingsFile
    {
        [JsonProperty("settings")]
        public ManagerUiSettings ServiceSettings { get; set; }
    }
    
    public class ServiceSettingsFile
    {
        [JsonProperty("settings")]
        public ServiceSettings ServiceSettings { get; set; }
    }
    
    public class IntegrateServiceSettingsFile
    {
        [JsonProperty("settings")]
        public IntegrateServiceSettings ServiceSettings { get; set; }
    }
    
    public class PmsServiceSettingsFile
    {
        [JsonProperty("settings")]
        public PmsServiceSettings ServiceSettings { get; set; }
    }
    
    public class CallingServiceSettingsFile
    {
        [JsonProperty("settings")]
        public CallingServiceSettings ServiceSettings { get; set; }
    }
}
