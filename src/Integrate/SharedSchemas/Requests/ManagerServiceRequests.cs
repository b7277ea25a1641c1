/*
 * Envelope for requests sent to the manager service. ManagerParentalNaggingRequest wraps one
 * ManagerParentalNagging under the parentalNagging key, and that object carries a request type, a
 * request id and an array of commands. ManagerServiceRequestTypes holds the two request type
 * strings, which are compared exactly.
 */
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.Requests
{
    public class ManagerServiceRequestTypes
    {
        public const string Status = "yourMomWasWorried";
        public const string Action = "yourMomWantsHelpWithTheVCR";
    }
    
    public class ManagerParentalNaggingRequest
    {
        [JsonProperty("parentalNagging")]
        public ManagerParentalNagging ParentalNagging { get; set; }
    }
    
    public class ManagerParentalNagging
    {
        [JsonProperty("request_type")]
        public string RequestType { get; set; }
        [JsonProperty("request_id")]
        public string RequestId { get; set; }
        /// <summary>
        /// The JSON key is singular even though the property is an array.
        /// </summary>
        [JsonProperty("request")]
        public ManagerRequest[] Requests { get; set; }
    }

    public class ManagerRequest
    {
        [JsonProperty("command")]
        public string Command { get; set; }
        [JsonProperty("applications")]
        public string[] Applications { get; set; }
        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
