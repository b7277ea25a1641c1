/*
 * Lists services by integration type, address and port; Port is a string here, unlike the int
 * ports in the other schemas.
 */
using System.Collections.Generic;

namespace Integrate.SharedSchemas.CloudServiceApi.IntegrationInfo
{
    public class IntegrationInfo
    {
        public List<Service> Services { get; set; }
    }

    public class Service
    {
        public string IntegrationType { get; set; }
        public string Ip { get; set; }
        public string Port { get; set; }
    }
}
