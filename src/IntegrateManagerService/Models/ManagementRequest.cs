/*
 * Base for manager requests. ToString serializes the runtime object to JSON, so fields added by
 * subclasses are included.
 */
using Newtonsoft.Json;

namespace IntegrateManagerService.Models
{
    public class ManagementRequest
    {
        public string Key { get; set; }
        public string RequestType { get; set; }
        public string Service { get; set; }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
