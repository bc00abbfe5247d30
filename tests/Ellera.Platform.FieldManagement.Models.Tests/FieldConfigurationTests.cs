/*
 * Checks that the versioned device configuration models read their camel-cased JSON into typed
 * values and write the same names back. One test reads a v3 document, the next a v2 document, and
 * the last checks the typed converters on settings. The v3 test also changes the loaded object to
 * show that the interface's type and summary text follow the live cloud connector id. The v2
 * document holds collections as JSON objects keyed by index or name, and the test reads them back
 * by those keys.
 */
using System;
using System.Linq;
using Ellera.Platform.FieldManagement.Models.Enums;
using Ellera.Platform.FieldManagement.Models.FieldConfiguration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using V2 = Ellera.Platform.FieldManagement.Models.FieldConfiguration.v2;
using V3 = Ellera.Platform.FieldManagement.Models.FieldConfiguration.v3;

namespace Ellera.Platform.FieldManagement.Models.Tests
{
    public class FieldConfigurationTests
    {
        /// <summary>
        /// The v3 sample shared by the first test; dependencyCodes is a plain array here, unlike
        /// the keyed object used by v2.
        /// </summary>
        private const string V3Json = @"{
  ""cloudConnectorId"": ""6f1c0d52-8a4e-4c1b-9d57-1a2b3c4d5e6f"",
  ""configurationVersion"": ""3.0.21"",
  ""configurationExpiryDate"": ""2027-01-31T00:00:00+00:00"",
  ""currentComponents"": [{
    ""id"": ""0b7e6f1a-1111-2222-3333-444455556666"", ""name"": ""Field Controller"", ""version"": ""4.2.1"",
    ""type"": ""APPLICATION"", ""code"": ""FC"", ""dependencyCodes"": [""DOTNET8"", ""VCREDIST""],
    ""downloadUrl"": ""https://downloads.example.test/fc.zip"",
    ""downloadWindow"": { ""startUtc"": ""2027-01-01T02:00:00Z"", ""endUtc"": ""2027-01-01T04:00:00Z"" },
    ""configurationSettings"": [{ ""dataType"": ""int"", ""key"": ""PollSeconds"", ""value"": ""30"" }]
  }],
  ""actions"": [{ ""id"": 7, ""arguments"": ""/reset"", ""toBeRunBy"": ""fieldController"", ""timeoutSeconds"": 60 }],
  ""options"": { ""fieldEnvironment"": ""uat"", ""fieldGatewayApiBaseUrl"": ""https://gateway.example.test"" }
}";

        [Fact]
        public void V3ConfigurationReadsItsJsonAndWritesTheSameNames()
        {
            // The null-forgiving operator is safe here because the sample is a complete object, so
            // deserialization returns an instance.
            var configuration = JsonConvert.DeserializeObject<V3.FieldConfiguration>(V3Json)!;

            // The three-part string "3.0.21" must come back as a Version, not a string, so it
            // compares equal to new Version(3, 0, 21).
            Assert.Equal(new Version(3, 0, 21), configuration.ConfigurationVersion);
            Assert.Equal(new DateTimeOffset(2027, 1, 31, 0, 0, 0, TimeSpan.Zero), configuration.ConfigurationExpiryDate);
            var component = Assert.Single(configuration.CurrentComponents);
            // A component summary is type, code, name and then the version prefixed with "v",
            // joined by spaces.
            Assert.Equal("APPLICATION FC Field Controller v4.2.1", component.ToString());
            Assert.Equal(new[] { "DOTNET8", "VCREDIST" }, component.DependencyCodes);
            Assert.Equal(new DateTime(2027, 1, 1, 2, 0, 0, DateTimeKind.Utc), component.DownloadWindow!.StartUtc);
            // The setting's text "30" must convert to the integer 30 through ToInt32.
            Assert.Equal(30, Assert.Single(component.ConfigurationSettings!).ToInt32());
            var action = Assert.Single(configuration.Actions!);
            // The lower-camel string "fieldController" must map onto the FieldController enum
            // member.
            Assert.Equal(ActionManLauncher.FieldController, action.ToBeRunBy);
            // An action summary is the id in brackets followed by its arguments.
            Assert.Equal("[7] /reset", action.ToString());
            // The lower-case "uat" must map onto FieldEnvironment.UAT.
            Assert.Equal(FieldEnvironment.UAT, configuration.Options!.FieldEnvironment);

            // The remaining checks go through IFieldConfiguration so that its ConfigurationType
            // and summary text are the ones tested.
            IFieldConfiguration asInterface = configuration;
            Assert.Equal(FieldConfigurationType.Device, asInterface.ConfigurationType);
            Assert.Equal("Type = Device, Version = v3.0.21, CloudConnectorId = {6f1c0d52-8a4e-4c1b-9d57-1a2b3c4d5e6f}", asInterface.ToString());
            // Clearing the id on the same object turns the type into Default and drops the id from
            // the summary. The type therefore follows the current property value and is not fixed
            // when the JSON is read.
            configuration.CloudConnectorId = null;
            Assert.Equal(FieldConfigurationType.Default, asInterface.ConfigurationType);
            Assert.Equal("Type = Default, Version = v3.0.21", asInterface.ToString());

            // The object is written again and parsed as a JObject, so keys can be checked by name.
            var written = JObject.Parse(JsonConvert.SerializeObject(configuration));
            // futureComponents is missing from the input, yet the written JSON must still contain
            // that key.
            foreach (var name in new[] { "cloudConnectorId", "configurationVersion", "configurationExpiryDate", "currentComponents", "futureComponents", "actions", "options" })
                Assert.True(written.ContainsKey(name), name);
            // ConfigurationType is derived from other data, and the writer must leave it out of
            // the JSON.
            Assert.False(written.ContainsKey("ConfigurationType"));
            // Nested arrays and setting keys must keep their lower-camel names and their order
            // when written.
            Assert.Equal("DOTNET8", (string?)written["currentComponents"]![0]!["dependencyCodes"]![0]);
            Assert.Equal("PollSeconds", (string?)written["currentComponents"]![0]!["configurationSettings"]![0]!["key"]);
        }

        [Fact]
        public void V2ConfigurationReadsItsJson()
        {
            // In v2, dependencyCodes and the one-time actions are JSON objects keyed by index or
            // id, and modules are keyed by name. The assertions below look them up by those keys.
            const string json = @"{
  ""cloudConnectorId"": null,
  ""configurationVersion"": ""2.2"",
  ""bundlesToInstall"": [{ ""code"": ""BASE"", ""name"": ""Base bundle"", ""type"": ""BUNDLE"", ""version"": ""1.0"", ""dependencyCodes"": { ""0"": ""DOTNET8"", ""1"": ""VCREDIST"" } }],
  ""componentsToInstall"": [{
    ""code"": ""FC"", ""name"": ""Field Controller"", ""type"": ""APPLICATION"", ""version"": ""1.78"",
    ""updatesFieldComponent"": ""FieldController"",
    ""modules"": { ""tune"": { ""code"": ""TUNE"", ""name"": ""SkyTune"", ""type"": ""MODULE"", ""version"": ""2.1"" } }
  }],
  ""configurationSettings"": [{ ""softwarePackageCode"": ""FC"", ""key"": ""Verbose"", ""value"": ""true"" }],
  ""oneTimeActions"": { ""name"": ""Action runner"", ""oneTimeActions"": { ""3"": { ""id"": 3, ""arguments"": ""/clean"", ""toBeRunBy"": ""either"" } } },
  ""options"": { ""fieldEnvironment"": ""Stage"" }
}";
            // With a null cloud connector id, the summary through the interface shows Default and
            // has no CloudConnectorId part.
            IFieldConfiguration read = JsonConvert.DeserializeObject<V2.FieldConfiguration>(json)!;
            var configuration = (V2.FieldConfiguration)read;

            Assert.Equal("Type = Default, Version = v2.2", read.ToString());
            var bundle = Assert.Single(configuration.BundlesToInstall);
            Assert.Equal("BUNDLE BASE Base bundle v1.0", bundle.ToString());
            // The bundle's dependency codes are looked up by key 1, which comes from the "1" entry
            // of the JSON object.
            Assert.Equal("VCREDIST", bundle.DependencyCodes[1]);
            var component = Assert.Single(configuration.ComponentsToInstall);
            Assert.Equal(FieldComponent.FieldController, component.UpdatesFieldComponent);
            Assert.Equal("MODULE TUNE SkyTune v2.1", component.Modules["tune"].ToString());
            var setting = Assert.Single(configuration.ConfigurationSettings);
            Assert.Equal("FC, Verbose = true", setting.ToString());
            // One-time actions sit one level down in a wrapper object, keyed by the action id 3.
            var action = configuration.OneTimeActions.OneTimeActions[3];
            // The lower-case "either" maps onto ActionManLauncher.Either.
            Assert.Equal(ActionManLauncher.Either, action.ToBeRunBy);
            Assert.Equal("[3] /clean", action.ToString());
            Assert.Equal(FieldEnvironment.Stage, configuration.Options.FieldEnvironment);
        }

        [Fact]
        public void SettingsGiveTheValueWhenItParsesAndNullWhenNot()
        {
            // A fresh GUID is used so the round trip through the setting's text cannot pass by
            // chance.
            var id = Guid.NewGuid();
            var v3 = new V3.ConfigurationSetting { Value = "42" };
            var v2 = new V2.ConfigurationSetting { Value = "42" };
            Assert.Equal(42, v3.ToInt32());
            Assert.Equal(42L, v2.ToInt64());
            Assert.Equal(42d, v3.ToDouble());

            // Both versions must accept "True" as a boolean, and the same text is given to each so
            // their converters are compared on equal input.
            v3.Value = v2.Value = "True";
            Assert.True(v3.ToBoolean());
            Assert.True(v2.ToBoolean());
            v3.Value = v2.Value = id.ToString();
            Assert.Equal(id, v3.ToGuid());
            Assert.Equal(id, v2.ToGuid());
            v3.Value = v2.Value = "00:05:00";
            Assert.Equal(TimeSpan.FromMinutes(5), v3.ToTimeSpan());
            Assert.Equal(TimeSpan.FromMinutes(5), v2.ToTimeSpan());
            v3.Value = v2.Value = "2027-01-31";
            Assert.Equal(new DateTime(2027, 1, 31), v3.ToDateTime());
            Assert.Equal(new DateTime(2027, 1, 31), v2.ToDateTime());

            // Text that parses as none of the types must make every converter, in both versions,
            // return null instead of throwing.
            v3.Value = v2.Value = "not a value";
            Assert.Null(v3.ToBoolean());
            Assert.Null(v3.ToDateTime());
            Assert.Null(v3.ToDouble());
            Assert.Null(v3.ToInt32());
            Assert.Null(v3.ToInt64());
            Assert.Null(v3.ToGuid());
            Assert.Null(v3.ToTimeSpan());
            Assert.Null(v2.ToBoolean());
            Assert.Null(v2.ToDateTime());
            Assert.Null(v2.ToDouble());
            Assert.Null(v2.ToInt32());
            Assert.Null(v2.ToInt64());
            Assert.Null(v2.ToGuid());
            Assert.Null(v2.ToTimeSpan());
        }
    }
}
