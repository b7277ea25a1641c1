/*
 * Base payload that pairs a request type string with the sending client's details; IntCallHome
 * extends it.
 */
namespace Integrate.SharedSchemas.CloudServiceApi
{
    public class CallHome
    {
        public string RequestType { get; set; }
        public ClientInfo ClientInfo { get; set; }
    }
}
