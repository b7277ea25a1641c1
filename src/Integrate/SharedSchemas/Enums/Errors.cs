/*
 * Lists error kinds, each tagged with a DisplayName text. The texts of CustomMessage and
 * IntegrationFailedWithErrors end with a colon.
 */
using Integrate.SharedSchemas.Utils;
using System.Linq;

namespace Integrate.SharedSchemas.Enums
{
    public enum Errors
    {
        /// <summary>
        /// Values are implicit, from 0 for UnknownIssue up to 8 for ApiDeprecated, so inserting a
        /// member renumbers every member after it.
        /// </summary>
        [DisplayName("Unknown issue")] UnknownIssue,
        [DisplayName("Custom message:")] CustomMessage,
        [DisplayName("Unable to connect to Integration")] IntegrationConnectionFailed,
        [DisplayName("No data received from Integration")] NoDataReceivedFromIntegration,
        [DisplayName("No matchng integration")] NoMatchingIntegartionFound,
        [DisplayName("API not supported")] ApiNotSupported,
        [DisplayName("Integration failed. Please check logs")] IntegrationFailedLogsAvailable,
        [DisplayName("Integration failed with errors:")] IntegrationFailedWithErrors,
        [DisplayName("API is deprecated")] ApiDeprecated
    }
}
