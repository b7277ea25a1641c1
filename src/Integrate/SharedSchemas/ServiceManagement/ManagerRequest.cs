/*
 * Builds typed settings requests for the manager. Each of the four settings request classes first
 * checks its request type against SettingsManagementRequestType. It then fixes Key to Settings and
 * Service to its target service name, and attaches an optional settings payload.
 * ManagementRequestTypes and SettingsManagementRequestType hold the allowed strings and test
 * membership.
 */
using System;
using System.Linq;
using Integrate.SharedSchemas.Call;
using IntegrateManagerService.Models;
using Newtonsoft.Json;

namespace Integrate.SharedSchemas.ServiceManagement
{
    public class ManagementRequestTypes
    {
        public static readonly string Services = "Services";
        public static readonly string Settings = "Settings";

        /// <summary>
        /// Exact, case-sensitive match against the two constants; null returns false.
        /// </summary>
        public static bool IsValid(string serviceType)
        {
            return new[]
            {
                Services,
                Settings
            }.Contains(serviceType);
        }
    }

    public class ManagerSettingsRequest : ManagementRequest
    {
        /// <summary>
        /// data defaults to null, so a request built without it, such as a GetServiceSettings
        /// request, carries no Settings.
        /// </summary>
        public ManagerSettingsRequest(string requestType, ServiceSettings data = null)
        {
            // Any type other than GetServiceSettings or UpdateServiceSettings throws before any
            // field is set, so no partly built request is returned.
            if (!SettingsManagementRequestType.IsValid(requestType))
                throw new Exception("Request type invalid");

            Key = ManagementRequestTypes.Settings;
            RequestType = requestType;
            Service = MivabexServices.Manager;
            Settings = data;
        }

        /// <summary>
        /// The base ToString serializes the runtime type, so this Settings object is written along
        /// with Key, RequestType and Service.
        /// </summary>
        public ServiceSettings Settings { get; set; }
    }

    public class IntegrateSettingsRequest : ManagementRequest
    {
        /// <summary>
        /// Same checks as ManagerSettingsRequest; only the target service name and the payload type
        /// differ.
        /// </summary>
        public IntegrateSettingsRequest(string requestType, IntegrateServiceSettings data = null)
        {
            if (!SettingsManagementRequestType.IsValid(requestType))
                throw new Exception("Request type invalid");

            Key = ManagementRequestTypes.Settings;
            RequestType = requestType;
            Service = MivabexServices.Integrate;
            Settings = data;
        }

        public IntegrateServiceSettings Settings { get; set; }
    }
    
    public class PmsSettingsRequest : ManagementRequest
    {
        public PmsSettingsRequest(string requestType, PmsServiceSettings data = null)
        {
            if (!SettingsManagementRequestType.IsValid(requestType))
                throw new Exception("Request type invalid");

            Key = ManagementRequestTypes.Settings;
            RequestType = requestType;
            Service = MivabexServices.Pms;
            Settings = data;
        }

        public PmsServiceSettings Settings { get; set; }
    }

    public class CallingSettingsRequest : ManagementRequest
    {
        public CallingSettingsRequest(string requestType, CallingServiceSettings data = null)
        {
            if (!SettingsManagementRequestType.IsValid(requestType))
                throw new Exception("Request type invalid");

            Key = ManagementRequestTypes.Settings;
            RequestType = requestType;
            Service = MivabexServices.Calling;
            Settings = data;
        }

        public CallingServiceSettings Settings { get; set; }
    }

    


    public class SettingsManagementRequestType
    {
        public static readonly string GetServiceSettings = "GetServiceSettings";
        public static readonly string UpdateServiceSettings = "UpdateServiceSettings";

        /// <summary>
        /// Example: "UpdateServiceSettings" passes, while "updateservicesettings" fails because
        /// Contains compares strings ordinally.
        /// </summary>
        public static bool IsValid(string serviceType)
        {
            return new[]
            {
                GetServiceSettings,
                UpdateServiceSettings
            }.Contains(serviceType);
        }
    }
}
