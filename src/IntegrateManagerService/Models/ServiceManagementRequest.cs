/*
 * Builds service control requests for the manager. The two-argument constructor validates the
 * request type and sets Key to Services. It then either marks a GetServices request or, for start,
 * stop and restart, turns the requested action into a ServiceControl request whose body names the
 * service and the action. It returns early instead of throwing, so invalid input yields a partly
 * or fully empty request.
 */
using Integrate.SharedSchemas.ServiceManagement;
using Newtonsoft.Json;

namespace IntegrateManagerService.Models
{
    public class ServiceManagementRequest : ManagementRequest
    {
        /// <summary>
        /// Json.NET uses a public parameterless constructor when one is present, so deserialized
        /// requests skip the validation below.
        /// </summary>
        public ServiceManagementRequest()
        {
        }

        public ServiceManagementRequest(string requestType, string serviceName = null)
        {
            if (!ServiceManagementRequestType.IsValid(requestType))
            {
                // An unknown type leaves Key and RequestType null rather than throwing.
                return;
            }

            // The Service field from the base class is never set by this constructor.
            Key = ManagementRequestTypes.Services;
            if (requestType == ServiceManagementRequestType.GetServices)
            {
                // GetServices ignores serviceName and carries no body.
                RequestType = ServiceManagementRequestType.GetServices;
                return;
            }

            // From here on a valid service name is required; without one, Key is set but
            // RequestType stays null.
            if (!MivabexServices.IsValid(serviceName))
            {
                return;
            }

            // Example: ("ServiceControlRestart", "IntegrateCallingService") gives RequestType
            // "ServiceControl" and a body with Action "Restart" and DelayActionInSeconds 0. Any
            // other accepted type that reaches this point sets neither RequestType nor a body.
            if (requestType == ServiceManagementRequestType.ServiceControlStart)
            {
                RequestType = ServiceManagementRequestType.ServiceControl;
                RequestBody = new ServiceManagementRequestBody()
                {
                    ServiceName = serviceName,
                    Action = ServiceManagementActions.Start,
                };
            }
            else if (requestType == ServiceManagementRequestType.ServiceControlStop)
            {
                RequestType = ServiceManagementRequestType.ServiceControl;
                RequestBody = new ServiceManagementRequestBody()
                {
                    ServiceName = serviceName,
                    Action = ServiceManagementActions.Stop,
                };
            }
            else if (requestType == ServiceManagementRequestType.ServiceControlRestart)
            {
                RequestType = ServiceManagementRequestType.ServiceControl;
                RequestBody = new ServiceManagementRequestBody()
                {
                    ServiceName = serviceName,
                    Action = ServiceManagementActions.Restart,
                };
            }
        }

        public ServiceManagementRequestBody RequestBody { get; set; }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    public class ServiceManagementRequestBody
    {
        public string ServiceName { get; set; }
        public string Action { get; set; }
        /// <summary>
        /// Zero unless the caller sets it; the constructor sets neither this field nor Location or
        /// Local.
        /// </summary>
        public int DelayActionInSeconds { get; set; }
        public string Location { get; set; }
        public bool Local { get; set; }
    }
}
