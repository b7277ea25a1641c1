/*
 * Snapshot of calling hardware: serial port names, player addresses with a liveness flag, and
 * recent calls by id and time. There are no JSON attributes, so the keys match the property names.
 */
using System.Collections.Generic;

namespace Integrate.SharedSchemas.CloudServiceApi.CallInfo
{
    public class CallInfo
    {
        public List<string> ComPorts { get; set; }
        public List<PlayersIp> PlayersIps { get; set; }
        public List<CallLog> LastCalls { get; set; }
    }

    public class CallLog
    {
        public int Id { get; set; }
        public string CalledAt { get; set; }
    }

    public class PlayersIp
    {
        public string Ip { get; set; }
        public bool Alive { get; set; }
    }
}
