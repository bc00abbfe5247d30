/*
 * Checks the message, status and telemetry models. A property request is wrapped with its type
 * name and survives MessagePack and then JSON. Device status and property requests are checked for
 * their JSON names and summary text. Telemetry users are checked for their formatting. Each test
 * builds its own data, so the tests share no state.
 */
using System;
using System.Collections.Generic;
using Ellera.Platform.FieldManagement.Models.Enums;
using Ellera.Platform.FieldManagement.Models.Messages;
using Ellera.Platform.FieldManagement.Models.Telemetry;
using MessagePack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ellera.Platform.FieldManagement.Models.Tests
{
    public class MessageAndReportTests
    {
        [Fact]
        public void RoutedMessageSurvivesMessagePackAndJsonAndRecreatesTheMessage()
        {
            var property = new FieldDevicePropertyRequest { PropertyType = "Disk", PropertyValue = "120GB", KeepHistory = false };
            // Create stores the message as camel-cased JSON text in Value, its assembly-qualified
            // type name in MessageType, and the given command name.
            var routed = RoutedMessageData.Create(property, "ReportDisk");
            Assert.Equal("ReportDisk", routed.CommandName);
            Assert.Equal(typeof(FieldDevicePropertyRequest).AssemblyQualifiedName, routed.MessageType);
            Assert.Equal("Disk", (string?)JObject.Parse(routed.Value)["propertyType"]);

            // After a MessagePack round trip, the stored type name is resolved with Type.GetType
            // and passed back to TryGetValue to rebuild the original message. KeepHistory false
            // must survive that trip.
            var unpacked = MessagePackSerializer.Deserialize<RoutedMessageData>(MessagePackSerializer.Serialize(routed));
            unpacked.TryGetValue(out var value, Type.GetType(unpacked.MessageType));
            var recreated = Assert.IsType<FieldDevicePropertyRequest>(value);
            Assert.Equal("120GB", recreated.PropertyValue);
            Assert.False(recreated.KeepHistory);

            // Passing a null type gives a null value instead of a rebuilt message.
            unpacked.TryGetValue(out var none, null);
            Assert.Null(none);

            // The command wraps the unpacked routing data. After a JSON round trip, the inner
            // Value text must be identical to the text that Create produced.
            var command = new SmartDeviceCommandMessage { FieldDeviceId = Guid.NewGuid(), ChannelPreference = ChannelPreference.Realtime, RoutedMessageData = unpacked };
            var received = JsonConvert.DeserializeObject<SmartDeviceCommandMessage>(JsonConvert.SerializeObject(command))!;
            Assert.Equal(command.FieldDeviceId, received.FieldDeviceId);
            Assert.Equal(ChannelPreference.Realtime, received.ChannelPreference);
            Assert.Equal("ReportDisk", received.RoutedMessageData!.CommandName);
            Assert.Equal(routed.Value, received.RoutedMessageData.Value);
        }

        [Fact]
        public void DeviceStatusUsesItsJsonNamesAndSummaries()
        {
            var status = new FieldDeviceStatus
            {
                Ccid = new Guid("6f1c0d52-8a4e-4c1b-9d57-1a2b3c4d5e6f"),
                SoftwarePackages = new List<FieldDeviceStatusSoftwarePackage>
                {
                    new()
                    {
                        Code = "FC", Version = "4.2.1", Status = "Running", ProcessId = 812, RunStatus = "Healthy",
                        Modules = new List<FieldDeviceStatusProcess> { new() { Code = "TUNE", Status = "Stopped" } },
                        UnmanagedProcesses = new List<FieldDeviceStatusProcess> { new() { Path = @"C:\tools\helper.exe" } }
                    }
                }
            };

            // The status is written as JSON so the camel-cased names (ccid, runStatus, processId,
            // modules, unmanagedProcesses) can be checked directly.
            var json = JObject.Parse(JsonConvert.SerializeObject(status));
            Assert.Equal(status.Ccid, (Guid)json["ccid"]!);
            var package = json["softwarePackages"]![0]!;
            Assert.Equal("Healthy", (string?)package["runStatus"]);
            Assert.Equal(812, (int)package["processId"]!);
            Assert.Equal("TUNE", (string?)package["modules"]![0]!["code"]);
            Assert.Equal(@"C:\tools\helper.exe", (string?)package["unmanagedProcesses"]![0]!["path"]);

            var read = json.ToObject<FieldDeviceStatus>()!;
            // The status summary gives the id in braces and only a count of packages.
            Assert.Equal("Cloud Connector Id: {6f1c0d52-8a4e-4c1b-9d57-1a2b3c4d5e6f}, Software Packages: 1", read.ToString());
            // The package summary stops at RunStatus and leaves out modules and unmanaged
            // processes.
            Assert.Equal("Code: FC, Version: 4.2.1, Status: Running, ProcessId: 812, RunStatus: Healthy", read.SoftwarePackages![0].ToString());
        }

        [Fact]
        public void DevicePropertiesKeepHistoryUnlessTheyAreToldNot()
        {
            // The second property has no propertyValue, and only it sets keepHistory; the JSON key
            // "properties" feeds FieldDeviceProperties.
            const string json = @"{ ""fieldDeviceId"": ""6f1c0d52-8a4e-4c1b-9d57-1a2b3c4d5e6f"", ""sourceType"": ""Device"",
  ""properties"": [{ ""propertyType"": ""OS"", ""propertyValue"": ""Windows 11"" }, { ""propertyType"": ""Ram"", ""keepHistory"": false }] }";
            var request = JsonConvert.DeserializeObject<FieldDevicePropertiesRequest>(json)!;

            // The missing sourceId is printed as empty quotes rather than being left out.
            Assert.Equal("SourceType = \"Device\", SourceId = \"\", FieldDeviceProperties = 2", request.ToString());
            // A property that does not mention keepHistory must read back as true.
            Assert.True(request.FieldDeviceProperties[0].KeepHistory);
            Assert.False(request.FieldDeviceProperties[1].KeepHistory);
            Assert.Equal("PropertyType = \"OS\", PropertyGroup = \"\", PropertyValue = \"Windows 11\", KeepHistory = True", request.FieldDeviceProperties[0].ToString());
            // Writing the request must use the key "properties" again, not the C# property name.
            Assert.True(JObject.Parse(JsonConvert.SerializeObject(request)).ContainsKey("properties"));
        }

        [Fact]
        public void TelemetryUsersDescribeThemselves()
        {
            var user = new PremierUser { UserId = 5, GroupCode = 2, GroupName = "Pharmacists", SiteId = 9, UserStatus = 1 };
            var practitioner = new PremierPractitioner { UserId = 6, AverageWeeklyHours = 37.5, TotalHours = 1200, ValidLicense = true };

            // After the bracketed UserId, the members follow in alphabetical order. RecordStatus
            // is never set, so it shows 0.
            Assert.Equal("[5] GroupCode = 2, GroupName = \"Pharmacists\", RecordStatus = 0, SiteId = 9, UserStatus = 1", user.ToString());
            // For the practitioner, the unset GroupCode and SiteId print nothing after the equals
            // sign, the unset GroupName prints as empty quotes, and UserStatus shows 0.
            Assert.Equal("[6] AverageWeeklyHours = 37.5, GroupCode = , GroupName = \"\", RecordStatus = 0, SiteId = , TotalHours = 1200, UserStatus = 0, ValidLicense = True", practitioner.ToString());
        }
    }
}
