/*
 * Models the version 2 field configuration: software to install (bundles, components with modules,
 * files, maintenance and the action runner), module settings and environment options. Whether it
 * is a default or device configuration is not stored; it is derived from CloudConnectorId, so
 * setting or clearing that id switches the type. Every collection and nested object starts
 * non-null and empty, and DefaultValueHandling.Include writes every property even at its default.
 */
using Ellera.Platform.FieldManagement.Models.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v2
{
    [Serializable]
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Obsolete("Do not use. Use the version 3 of the field configuration.", false)]
    public class FieldConfiguration : IFieldConfiguration
    {
        /// <summary>
        /// Cloud Connector Id of the field device this configuration is for.
        /// </summary>
        [JsonProperty("cloudConnectorId", DefaultValueHandling = DefaultValueHandling.Include)]
        public Guid? CloudConnectorId { get; set; } = null;

        /// <summary>
        /// Not nullable, so an unset expiry is DateTimeOffset.MinValue and is still written.
        /// </summary>
        [JsonProperty("configurationExpiryDate", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTimeOffset ConfigurationExpiryDate { get; set; }

        /// <summary>
        /// Computed on each read and marked JsonIgnore, so it is rebuilt from cloudConnectorId
        /// after deserialisation: null gives Default, and any Guid gives Device.
        /// </summary>
        [JsonIgnore]
        public FieldConfigurationType ConfigurationType => CloudConnectorId == null ? FieldConfigurationType.Default : FieldConfigurationType.Device;

        [JsonProperty("bundlesToInstall", DefaultValueHandling = DefaultValueHandling.Include)]
        public List<BundleToInstall> BundlesToInstall { get; set; } = new List<BundleToInstall>();

        [JsonProperty("componentsToInstall", DefaultValueHandling = DefaultValueHandling.Include)]
        public List<ComponentToInstall> ComponentsToInstall { get; set; } = new List<ComponentToInstall>();

        /// <summary>
        /// Key value pairs of module settings.
        /// </summary>
        [JsonProperty("configurationSettings", DefaultValueHandling = DefaultValueHandling.Include)]
        public List<ConfigurationSetting> ConfigurationSettings { get; set; } = new List<ConfigurationSetting>();

        /// <summary>
        /// Configuration major.minor, i.e. 2.0 = v1.77, 2.1 = 1.77, 2.2 = 1.78. etc.
        /// </summary>
        [JsonProperty("configurationVersion", DefaultValueHandling = DefaultValueHandling.Include)]
        public System.Version ConfigurationVersion { get; set; } = new Version();

        [JsonProperty("maintenance", DefaultValueHandling = DefaultValueHandling.Include)]
        public MaintenanceConfiguration Maintenance { get; set; } = new MaintenanceConfiguration();

        [JsonProperty("files", DefaultValueHandling = DefaultValueHandling.Include)]
        public List<FileConfiguration> Files { get; set; } = new List<FileConfiguration>();

        /// <summary>
        /// Holds the action runner package, whose own dictionary carries the one-time actions.
        /// </summary>
        [JsonProperty("oneTimeActions", DefaultValueHandling = DefaultValueHandling.Include)]
        public ActionRunnerConfiguration OneTimeActions { get; set; } = new ActionRunnerConfiguration();

        [JsonProperty("options", DefaultValueHandling = DefaultValueHandling.Include)]
        public FieldOptions Options { get; set; } = new FieldOptions();

        /// <summary>
        /// A new instance prints "Type = Default, Version = v0.0". With an id set, the B format
        /// appends the Guid hyphenated and wrapped in braces.
        /// </summary>
        public override string ToString()
        {
            return CloudConnectorId == null
                ? $"Type = {ConfigurationType}, Version = v{ConfigurationVersion}"
                : $"Type = {ConfigurationType}, Version = v{ConfigurationVersion}, CloudConnectorId = {CloudConnectorId:B}";
        }
    }
}
