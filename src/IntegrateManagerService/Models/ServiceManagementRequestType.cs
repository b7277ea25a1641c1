/*
 * Request type names for service management, with IsValid as the gate used by the
 * ServiceManagementRequest constructor.
 */
using System.Linq;

namespace IntegrateManagerService.Models
{
    public static class ServiceManagementRequestType
    {
        public static readonly string ServiceControl = "ServiceControl";
        /// <summary>
        /// The Start, Stop and Restart variants are only accepted as input; the constructor
        /// rewrites them to ServiceControl and puts the action in the body.
        /// </summary>
        public static readonly string ServiceControlStart = "ServiceControlStart";
        public static readonly string ServiceControlStop = "ServiceControlStop";
        public static readonly string ServiceControlRestart = "ServiceControlRestart";
        public static readonly string TriggerUpdate = "TriggerUpdate";
        public static readonly string UpdateSettings = "UpdateSettings";
        public static readonly string InstallIntegration = "InstallIntegration";
        public static readonly string UninstallIntegration = "UninstallIntegration";
        public static readonly string LocalInstall = "LocalInstall";
        public static readonly string GetServices = "GetServices";

        /// <summary>
        /// Accepts nine of the ten constants, all except UpdateSettings, by exact case-sensitive
        /// match; null returns false.
        /// </summary>
        public static bool IsValid(string serviceType)
        {
            return new[]
            {
                ServiceControl,
                ServiceControlStart,
                ServiceControlStop,
                ServiceControlRestart,
                LocalInstall,
                TriggerUpdate,
                InstallIntegration,
                UninstallIntegration,
                GetServices
            }.Contains(serviceType);
        }
    }
}
