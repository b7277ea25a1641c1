/*
 * Action on a named service with a restart delay in seconds, which is zero when unset.
 */
namespace Integrate.SharedSchemas.ServiceManagement
{
    public class LIactionObject
    {
        public string Action { get; set; }

        public string ServiceName { get; set; }

        public int DelayServiceRestartSeconds { get; set; }
    }
}
