/*
 * Holds the fixed Windows folders, settings files, service names and bin and tool folders that the
 * services share. Every value is a full literal path and is not built from the root constants, so
 * moving a root means editing every constant under it.
 */
namespace Integrate.SharedSchemas.Constants
{
    public class WorkspaceConstants
    {
        /// <summary>
        /// Folder constants end in a backslash, so a file name can be appended directly. Logs,
        /// Updates and Backups sit under MivabexRootPath, not under IntegrateRootPath.
        /// </summary>
        public const string MivabexRootPath = @"C:\Mivabex\";
        public const string IntegrateRootPath = @"C:\Mivabex\Integrate\";
        public const string IntegrationToolsPath = @"C:\Mivabex\Integrate\Tools\";
        public const string IntegrationUpdatePath = @"C:\Mivabex\Updates\";
        public const string IntegrationBackupPath = @"C:\Mivabex\Backups\";
        public const string IntegrationSettingsPath = @"C:\Mivabex\Integrate\Settings\";
        public const string IntegrationLogsPath = @"C:\Mivabex\Logs\";
        public const string IntegrationSessionLogsPath = @"C:\Mivabex\Logs\Sessions\";
        public const string IntegrationBinPath = @"C:\Mivabex\Integrate\bin\";

        /// <summary>
        /// Each settings file lives in IntegrationSettingsPath. This one alone ends in File rather
        /// than Path, though every one of these names a file.
        /// </summary>
        public const string IntegrateServiceSettingsFile = @"C:\Mivabex\Integrate\Settings\IntegrateServiceSettings.json";
        public const string ManagerServiceSettingsPath = @"C:\Mivabex\Integrate\Settings\IntegrateManagerServiceSettings.json";
        public const string ApplicationManagerSettingsPath = @"C:\Mivabex\Integrate\Settings\ApplicationManagerSettings.json";
        public const string EmisServiceSettingsPath = @"C:\Mivabex\Integrate\Settings\IntegrateEmisWebServiceSettings.json";
        public const string SystmOneServiceSettingsPath = @"C:\Mivabex\Integrate\Settings\IntegrateSystmOneServiceSettings.json";
        public const string VisionAerosServiceSettingsPath = @"C:\Mivabex\Integrate\Settings\IntegrateVisionAerosServiceSettings.json";
        public const string CallingServiceSettingsPath = @"C:\Mivabex\Integrate\Settings\IntegrateCallingServiceSettings.json";
        public const string IntegrateUdpRedirectorServiceSettingsPath = @"C:\Mivabex\Integrate\Settings\IntegrateUdpRedirectorServiceSettings.json";

        /// <summary>
        /// Each service name identifier matches the last folder of its bin path below, letter for
        /// letter, so renaming a service means changing both constants.
        /// </summary>
        public const string ManagerServiceNameIdentifier = @"IntegrateManagerService";
        public const string IntegrateServiceNameIdentifier = @"IntegrateService";
        public const string EmisWebServiceNameIdentifier = @"IntegrateEmisWebService";
        public const string SystmOneServiceNameIdentifier = @"IntegrateSystmOneService";
        public const string VisionAerosServiceNameIdentifier = @"IntegrateVisonAerosService";
        public const string CallingServiceNameIdentifier = @"IntegrateCallingService";
        public const string UdpRedirectorServiceNameIdentifier = @"IntegrateUdpRedirectorService";

        /// <summary>
        /// Bin and tool paths name folders but have no trailing backslash, so joining a file name
        /// to them needs a separator or Path.Combine.
        /// </summary>
        public const string ManagerServiceBinPath = @"C:\Mivabex\Integrate\bin\IntegrateManagerService";
        public const string IntegrateServiceBinPath = @"C:\Mivabex\Integrate\bin\IntegrateService";
        public const string EmisServiceBinPath = @"C:\Mivabex\Integrate\bin\IntegrateEmisWebService";
        public const string SystmOneServiceBinPath = @"C:\Mivabex\Integrate\bin\IntegrateSystmOneService";
        public const string VisionAerosServiceBinPath = @"C:\Mivabex\Integrate\bin\IntegrateVisonAerosService";
        public const string CallingServiceBinPath = @"C:\Mivabex\Integrate\bin\IntegrateCallingService";
        public const string IntegrateUdpRedirectorServiceBinPath = @"C:\Mivabex\Integrate\bin\IntegrateUdpRedirectorService";

        /// <summary>
        /// Tool folders sit under IntegrationToolsPath.
        /// </summary>
        public const string ManagerUpdaterPath = @"C:\Mivabex\Integrate\Tools\ManagerUpdater";
        public const string ApplicationManagerPath = @"C:\Mivabex\Integrate\Tools\ApplicationManager";
    }
}
