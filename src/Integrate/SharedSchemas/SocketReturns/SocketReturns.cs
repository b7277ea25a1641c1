/*
 * Request and reply records that share a RequestId field. SocketReturns holds both lists side by
 * side, and each stays null until assigned.
 */
using System.Collections.Generic;

namespace Integrate.SharedSchemas.SocketReturns
{
    public class Query
    {
        public string RequestId { get; set; }
        public string Request { get; set; }
    }

    public class SocketReturn
    {
        public string RequestId { get; set; }
        public string ReturnJson { get; set; }
    }

    public class SocketReturns
    {
        public List<Query> Requests { get; set; }
        public List<SocketReturn> SocketReturnList { get; set; }
    }
}
