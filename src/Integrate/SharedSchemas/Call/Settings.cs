/*
 * Json.NET schema for the calling service's settings. CallingServiceSettings adds to the shared
 * process, port, debug and sites fields: sets of receiver and server switches, serial port
 * entries, named service toggles and device entries. Each property is bound to a camelCase JSON
 * key, so renaming a property must keep its JsonProperty name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.Call
{
    /// <summary>
    /// Used as the settings payload of CallingServiceSettingsFile and CallingSettingsRequest; any
    /// list whose key is absent from the JSON stays null rather than empty.
    /// </summary>
    public class CallingServiceSettings : ServiceSettingsWithSites
    {
        [JsonProperty("emisServiceIdentifier")]
        public string EmisServiceIdentifier { get; set; }
        
        /// <summary>
        /// Each switch in these sets is a plain bool, so a key missing from the JSON reads as
        /// false.
        /// </summary>
        [JsonProperty("callTypeReceivers")]
        public CallTypeReceivers CallTypeReceivers { get; set; }
        
        [JsonProperty("callTypeServers")]
        public CallTypeServers CallTypeServers { get; set; }
        
        /// <summary>
        /// One entry per serial port, pairing the port name string with an int baud rate that is
        /// zero when the key is missing.
        /// </summary>
        [JsonProperty("coms")]
        public List<Coms> Coms { get; set; }
        [JsonProperty("services")]
        public List<CallingSettingsServices> Services { get; set; }
        [JsonProperty("callDevices")]
        public List<CallingSettingsDevices> CallDevices { get; set; }
    }

    /// <summary>
    /// Device entry whose type is free text; nothing here limits it to a fixed set of values.
    /// </summary>
    public class CallingSettingsDevices
    {
        [JsonProperty("ip")]
        public string Ip { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
    }
    
    public class CallTypeReceivers
    {
        [JsonProperty("emisUdp")]
        public bool EmisUdp { get; set; }
        
        [JsonProperty("remoteCall")]
        public bool RemoteCall { get; set; }
        
        [JsonProperty("enlCall")]
        public bool EnlCall { get; set; }
        
        [JsonProperty("comPort")]
        public bool ComPort { get; set; }
    }
    
    public class CallTypeServers
    {
        [JsonProperty("dsCall")]
        public bool DsCall { get; set; }
        
        [JsonProperty("enlCall")]
        public bool EnlCall { get; set; }
    }
    
    
    public class Coms
    {
        [JsonProperty("comPort")]
        public string ComPort { get; set; }
        
        [JsonProperty("baudRate")]
        public int BaudRate { get; set; }
    }
    
    /// <summary>
    /// Named service toggle; names are plain strings and are not checked against MivabexServices.
    /// </summary>
    public class CallingSettingsServices
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        
        [JsonProperty("active")]
        public bool Active { get; set; }
    }
}
