/*
 * CallHome payload extended with details of each integration and recent log lines; both lists stay
 * null unless they are filled.
 */
using System.Collections.Generic;

namespace Integrate.SharedSchemas.CloudServiceApi
{
    public class IntCallHome : CallHome
    {
        public List<IntegrationDetails> IntegrationDetails { get; set; }
        public List<string> LastLogs { get; set; }
    }
}
