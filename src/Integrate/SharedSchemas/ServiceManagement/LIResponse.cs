/*
 * Reply that carries the request type it answers and a list of service entries.
 */
using System.Collections.Generic;

namespace Integrate.SharedSchemas.ServiceManagement
{
    public class LIResponse
    {
        public string RequestType { get; set; }

        public List<LIServiceObject> Response { get; set; }
    }
}
