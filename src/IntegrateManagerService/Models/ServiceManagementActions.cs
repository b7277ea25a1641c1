/*
 * The three allowed service actions. IsValid makes an exact, case-sensitive match, so "start" or
 * null is rejected.
 */
using System.Linq;

namespace IntegrateManagerService.Models
{
    public static class ServiceManagementActions
    {
        public static readonly string Start = "Start";
        public static readonly string Stop = "Stop";
        public static readonly string Restart = "Restart";

        public static bool IsValid(string action)
        {
            return new[] {Start, Stop, Restart}.Contains(action);
        }
    }
}
