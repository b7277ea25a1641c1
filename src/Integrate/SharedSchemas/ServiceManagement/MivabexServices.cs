/*
 * Names the services and tools the manager works with and sorts them into groups. IsValid accepts
 * the known names, and IsWindowsService and IsConsoleApplication split them into two kinds.
 * GetExecutablePath uses that split to pick an install folder. All checks are exact,
 * case-sensitive matches, so the names with a lowercase first letter must be passed exactly as
 * written.
 */
using System.Linq;

namespace Integrate.SharedSchemas.ServiceManagement
{
    public static class MivabexServices
    {
        public static readonly string Manager = "IntegrateManagerService";
        public static readonly string Integrate = "IntegrateService";
        public static readonly string EmisWeb = "IntegrateEmisWebService";
        public static readonly string SystmOne = "IntegrateSystmOneService";
        public static readonly string VisionAeros = "IntegrateVisionAerosService";
        public static readonly string Calling = "IntegrateCallingService";
        public static readonly string MedicalDirector = "integrateMedicalDirectorService";
        public static readonly string UdpRedirector = "IntegrateUdpRedirectorService";
        public static readonly string Enlighten = "integrateEnlightenService";
        public static readonly string BestPractice = "integrateBestPracticeService";
        public static readonly string ApplicationManager = "ApplicationManager";
        public static readonly string ManagerUpdater = "ManagerUpdater";
        
        public static readonly string Pms = "PmsService";

        /// <summary>
        /// Ten names pass: the eight Windows services plus ApplicationManager and ManagerUpdater.
        /// The ServiceManagementRequest constructor relies on this check to accept a service name.
        /// </summary>
        public static bool IsValid(string serviceName)
        {
            return new[]
            {
                Manager,
                Integrate,
                EmisWeb,
                SystmOne,
                VisionAeros,
                Calling,
                MedicalDirector,
                UdpRedirector,
                ApplicationManager,
                ManagerUpdater,
            }.Contains(serviceName);
        }

        public static bool IsWindowsService(string serviceName)
        {
            return new[]
            {
                Manager,
                Integrate,
                EmisWeb,
                SystmOne,
                VisionAeros,
                Calling,
                MedicalDirector,
                UdpRedirector,
            }.Contains(serviceName);
        }
        
        /// <summary>
        /// A name can be in neither set, so false from IsWindowsService does not imply true here.
        /// </summary>
        public static bool IsConsoleApplication(string serviceName)
        {
            return new[]
            {
                ApplicationManager,
                ManagerUpdater,
            }.Contains(serviceName);
        }

        /// <summary>
        /// Both the subfolder and the executable take the given name; for example, Calling resolves
        /// to IntegrateCallingService\IntegrateCallingService.exe under bin.
        /// </summary>
        public static string GetExecutablePath(string name)
        {
            if (IsWindowsService(name))
            {
                return $@"C:\Mivabex\Integrate\bin\{name}\{name}.exe";
            }
            
            // Every other name, including unknown or null ones, falls through to the Tools folder
            // without any check.
            return $@"C:\Mivabex\Integrate\Tools\{name}\{name}.exe";
        }
    }
}
