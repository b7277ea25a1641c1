/*
 * Per-service entry for LIResponse. No JsonProperty is used, so keys match the property names, and
 * State, Problem and Action are bools rather than text.
 */
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.ServiceManagement
{
    public class LIServiceObject
    {
        public string Name { get; set; }

        public int Port { get; set; }

        public string Version { get; set; }

        public bool State { get; set; }

        public bool Problem { get; set; }

        public bool Action { get; set; }

        public string Status { get; set; }
    }
}
