/*
 * Maps two known application names to how they run and where their executables live. Both names
 * count as Windows services, no name counts as a console application, and any other name gets an
 * empty path.
 */
using System.Linq;

namespace Integrate.SharedSchemas.Constants
{ 
    public class ThirdPartyApplications
    {
        public const string TeamViewer = "TeamViewer";
        public const string EmisLedService = "emisLED";

        public static bool IsWindowsService(string name)
        {
            // Array Contains compares strings ordinally and case-sensitively, so a name that
            // differs only in case is not treated as a service.
            return new[] { EmisLedService, TeamViewer }.Contains(name);
        }

        public static bool IsConsoleApplication(string name)
        {
            return false;
        }

        public static string GetExecutablePath(string name)
        {
            switch (name)
            {
                case TeamViewer:
                    return @"C:\Program Files\TeamViewer\TeamViewer.exe";
                case EmisLedService:
                    return @"C:\Program Files\EMISLedService\Mivabex 3.0.3.exe";
                default:
                    return string.Empty;
            }
        }
    }
}
