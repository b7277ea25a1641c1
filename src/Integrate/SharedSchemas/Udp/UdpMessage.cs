/*
 * UDP message schema: a type string, an Ip and Port pair, and an array of site ids.
 */
namespace Integrate.SharedSchemas.Udp
{
    public class UdpMessage
    {
        public string Type { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public string[] Sites { get; set; }
    }
}
