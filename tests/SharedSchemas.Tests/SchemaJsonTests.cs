/*
 * Checks that the shared schema classes bind to and from JSON under their wire names. It covers
 * the Integrate and Calling settings files, incoming request payloads and the call-home report.
 * Each test parses or serialises literal JSON and compares selected properties, so a wrong
 * JsonProperty name shows up as a null or default value.
 */
using System.Collections.Generic;
using Integrate.SharedSchemas.CloudServiceApi;
using Integrate.SharedSchemas.Requests;
using Integrate.SharedSchemas.ServiceManagement;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SharedSchemas.Tests
{
    public class SchemaJsonTests
    {
        [Fact]
        public void SettingsFilesBind()
        {
            // Settings files wrap their values in a settings object, which is read back through
            // ServiceSettings.
            var integrate = JsonConvert.DeserializeObject<IntegrateServiceSettingsFile>(
                @"{ ""settings"": { ""process"": ""IntegrateService"", ""port"": 7470, ""debug"": true,
                    ""sites"": [""A"", ""B""], ""mivabexClientId"": ""client-1"", ""serverUrl"": ""https://cloud.example"" } }")
                .ServiceSettings;
            Assert.Equal(("IntegrateService", 7470, true), (integrate.Process, integrate.Port, integrate.Debug));
            Assert.Equal(new[] { "A", "B" }, integrate.Sites);
            Assert.Equal(("client-1", "https://cloud.example"), (integrate.MivabexClientId, integrate.ServerUrl));

            var calling = JsonConvert.DeserializeObject<CallingServiceSettingsFile>(
                @"{ ""settings"": { ""port"": 7460, ""callTypeReceivers"": { ""emisUdp"": true, ""comPort"": true },
                    ""coms"": [ { ""comPort"": ""COM3"", ""baudRate"": 9600 } ],
                    ""services"": [ { ""name"": ""IntegrateEmisWebService"", ""active"": true } ],
                    ""callDevices"": [ { ""ip"": ""player-1"", ""name"": ""Waiting room"", ""type"": ""screen"" } ] } }")
                .ServiceSettings;
            Assert.Equal(7460, calling.Port);
            // CallTypeReceivers binds from callTypeReceivers, and both flags given as true must
            // read true.
            Assert.True(calling.CallTypeReceivers.EmisUdp && calling.CallTypeReceivers.ComPort);
            // remoteCall is absent from the JSON, so it stays false.
            Assert.False(calling.CallTypeReceivers.RemoteCall);
            // Coms, Services and CallDevices are arrays of objects, and the first entry of each is
            // checked field by field.
            Assert.Equal(("COM3", 9600), (calling.Coms[0].ComPort, calling.Coms[0].BaudRate));
            Assert.Equal(("IntegrateEmisWebService", true), (calling.Services[0].Name, calling.Services[0].Active));
            Assert.Equal(("player-1", "Waiting room", "screen"),
                (calling.CallDevices[0].Ip, calling.CallDevices[0].Name, calling.CallDevices[0].Type));
        }

        [Fact]
        public void RequestPayloadsBind()
        {
            // The payload is nested under parentalNagging and uses snake_case keys. The
            // request_type string binds to ManagerServiceRequestTypes.Action, and the request
            // array binds to the Requests property.
            var nagging = JsonConvert.DeserializeObject<ManagerParentalNaggingRequest>(
                @"{ ""parentalNagging"": { ""request_type"": ""yourMomWantsHelpWithTheVCR"", ""request_id"": ""r1"",
                    ""request"": [ { ""command"": ""restart"", ""applications"": [""TeamViewer""], ""url"": ""u"" } ] } }")
                .ParentalNagging;
            Assert.Equal((ManagerServiceRequestTypes.Action, "r1"), (nagging.RequestType, nagging.RequestId));
            Assert.Equal(("restart", "TeamViewer", "u"),
                (nagging.Requests[0].Command, nagging.Requests[0].Applications[0], nagging.Requests[0].Url));

            // The top-level keys mix styles: patientId is camelCase, while integration_patient_id
            // and ts_id are snake_case, and ts_id is read into Tsid.
            var demographics = JsonConvert.DeserializeObject<RequestDemographicsUpdate>(
                @"{ ""patientId"": ""p1"", ""integration_patient_id"": ""ip1"", ""ts_id"": ""t1"",
                    ""demographics"": { ""address"": ""1 High St"", ""postcode"": ""LS1"", ""phone"": ""0113"", ""email"": ""a@b.c"" } }");
            Assert.Equal(("p1", "ip1", "t1"), (demographics.PatientId, demographics.IntegrationPatientId, demographics.Tsid));
            var d = demographics.Demographics;
            Assert.Equal(("1 High St", "LS1", "0113", "a@b.c"), (d.Address, d.Postcode, d.Phone, d.Email));

            // location_details wraps the RequestLocationDetails object.
            var slots = JsonConvert.DeserializeObject<RequestAppointmentFreeSlotsForBranch>(
                @"{ ""location_details"": { ""location_id"": ""branch-9"" } }");
            Assert.Equal("branch-9", slots.LocationDetails.LocationId);
        }

        [Fact]
        public void CallHomeSerializesUnderSnakeCaseNames()
        {
            var report = new IntCallHome
            {
                RequestType = "callHome",
                ClientInfo = new ClientInfo { ServiceType = "IntegrateService", HostName = "pc1", ExternalIp = "x", UpTime = "5" },
                IntegrationDetails = new List<IntegrationDetails>
                {
                    new IntegrationDetails { ProcessName = "IntegrateEmisWebService", Port = 7471, CanRestart = true },
                },
            };

            // The outer keys keep their C# names, ClientInfo and IntegrationDetails, while the
            // members inside serialise under snake_case names.
            var json = JObject.Parse(JsonConvert.SerializeObject(report));
            var client = json["ClientInfo"];
            Assert.Equal(("IntegrateService", "pc1", "x", "5"),
                ((string)client["service_type"], (string)client["host_name"], (string)client["external_ip"], (string)client["uptime"]));
            var details = json["IntegrationDetails"][0];
            // canRestart breaks the pattern inside IntegrationDetails: it stays camelCase beside
            // process_name.
            Assert.Equal(("IntegrateEmisWebService", 7471, true),
                ((string)details["process_name"], (int)details["port"], (bool)details["canRestart"]));
        }
    }
}
