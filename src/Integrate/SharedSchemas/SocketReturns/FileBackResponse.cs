/*
 * Immutable reply record that is set once through the constructor and exposed by get-only
 * properties. Five of the six parameters are strings in a fixed order, so swapping two of them
 * still compiles.
 */
namespace Integrate.SharedSchemas.SocketReturns
{
    public class FileBackResponse
    {
        public FileBackResponse(string type, string integrationId, string requestId, string integrationPatientId, string recordId, bool status)
        {
            Type = type;
            IntegrationId = integrationId;
            RequestId = requestId;
            IntegrationPatientId = integrationPatientId;
            RecordId = recordId;
            Status = status;
        }
        public string Type { get; }
        public string IntegrationId { get; }
        public string RequestId { get; }
        public string IntegrationPatientId { get; }
        public string RecordId { get; }
        public bool Status { get; }
    }
}
