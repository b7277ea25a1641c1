/*
 * Checks how management requests are built and serialised: service control requests, the service
 * listing request, and the rejection of unknown request types or services. It also covers the four
 * settings requests for the manager, Integrate, Pms and Calling services. Each request is
 * serialised with ToString and then inspected as JSON.
 */
using System;
using Integrate.SharedSchemas;
using Integrate.SharedSchemas.Call;
using Integrate.SharedSchemas.ServiceManagement;
using IntegrateManagerService.Models;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SharedSchemas.Tests
{
    public class ManagementRequestTests
    {
        [Theory]
        [InlineData("ServiceControlStart", "Start")]
        [InlineData("ServiceControlStop", "Stop")]
        [InlineData("ServiceControlRestart", "Restart")]
        public void ServiceControlCarriesTheServiceAndAction(string requestType, string action)
        {
            // All three control request types collapse to the single RequestType ServiceControl,
            // and the Start, Stop or Restart action moves into the body.
            var request = new ServiceManagementRequest(requestType, MivabexServices.EmisWeb);

            var json = JObject.Parse(request.ToString());
            Assert.Equal("Services", (string)json["Key"]);
            Assert.Equal("ServiceControl", (string)json["RequestType"]);
            // The body names the Windows service, so the EmisWeb catalogue entry maps to
            // IntegrateEmisWebService.
            Assert.Equal("IntegrateEmisWebService", (string)json["RequestBody"]["ServiceName"]);
            Assert.Equal(action, (string)json["RequestBody"]["Action"]);
        }

        [Fact]
        public void GetServicesAndInvalidRequests()
        {
            var getServices = new ServiceManagementRequest(ServiceManagementRequestType.GetServices);
            Assert.Equal(("Services", "GetServices"), (getServices.Key, getServices.RequestType));
            Assert.Null(getServices.RequestBody);

            var unknownType = new ServiceManagementRequest("Reboot", MivabexServices.EmisWeb);
            // An unknown type leaves the key unset too. An unknown service, below, keeps the
            // Services key and drops only RequestType and the body.
            Assert.Null(unknownType.Key);
            Assert.Null(unknownType.RequestType);

            var unknownService = new ServiceManagementRequest(ServiceManagementRequestType.ServiceControlStart, "Notepad");
            Assert.Equal("Services", unknownService.Key);
            Assert.Null(unknownService.RequestType);
            Assert.Null(unknownService.RequestBody);
        }

        [Fact]
        public void SettingsRequestsNameTheirServiceAndCarryTheSettings()
        {
            var update = SettingsManagementRequestType.UpdateServiceSettings;
            // Pairs each settings request class with the service name it must write. The ports 101
            // to 104 let the loop check by index that each request carries its own settings
            // object.
            var requests = new (ManagementRequest Request, string Service)[]
            {
                (new ManagerSettingsRequest(update, new ServiceSettings { Port = 101 }), "IntegrateManagerService"),
                (new IntegrateSettingsRequest(update, new IntegrateServiceSettings { Port = 102 }), "IntegrateService"),
                (new PmsSettingsRequest(update, new PmsServiceSettings { Port = 103 }), "PmsService"),
                (new CallingSettingsRequest(update, new CallingServiceSettings { Port = 104 }), "IntegrateCallingService"),
            };

            for (var i = 0; i < requests.Length; i++)
            {
                var json = JObject.Parse(requests[i].Request.ToString());
                Assert.Equal("Settings", (string)json["Key"]);
                Assert.Equal("UpdateServiceSettings", (string)json["RequestType"]);
                Assert.Equal(requests[i].Service, (string)json["Service"]);
                // Settings serialise under lower-case property names such as port, so i = 2
                // expects 103 from the Pms settings.
                Assert.Equal(101 + i, (int)json["Settings"]["port"]);
            }

            var get = new IntegrateSettingsRequest(SettingsManagementRequestType.GetServiceSettings);
            Assert.Equal("GetServiceSettings", get.RequestType);
            Assert.Null(get.Settings);
        }

        [Fact]
        public void SettingsRequestWithAnotherTypeThrows()
        {
            Action[] requests =
            {
                () => new ManagerSettingsRequest("GetServices"),
                () => new IntegrateSettingsRequest("GetServices"),
                () => new PmsSettingsRequest("GetServices"),
                () => new CallingSettingsRequest("GetServices"),
            };

            // Every settings class rejects a services request type with a plain Exception whose
            // message is Request type invalid.
            foreach (var request in requests)
                Assert.Equal("Request type invalid", Assert.Throws<Exception>(request).Message);
        }
    }
}
