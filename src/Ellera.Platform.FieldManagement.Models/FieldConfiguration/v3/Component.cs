using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v3
{
    // IdentifierTypo: JSON usage
    // StringLiteralTypo: JSON usage
    /// <summary>
    ///     A Cloud Connector software package component definition, either the SPM itself, or a child
    ///     component such as the SkyTune module.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class Component
    {
        /// <summary>
        ///     Gets the component id.
        /// </summary>
        /// <value>The component id.</value>
        [JsonProperty("id", DefaultValueHandling = DefaultValueHandling.Include)]
        public Guid Id { get; set; }

        /// <summary>
        ///     Gets or sets the name of the main executable module.
        /// </summary>
        /// <value>The executable name.</value>
        [JsonProperty("executableName", DefaultValueHandling = DefaultValueHandling.Include)]
        public string? ExecutableName { get; set; }

        /// <summary>
        ///     Gets or sets the expected thumbprint of the main executable module.
        /// </summary>
        /// <value>The expected thumbprint.</value>
        [JsonProperty("expectedThumbprint", DefaultValueHandling = DefaultValueHandling.Include)]
        public string? ExpectedThumbprint { get; set; }

        /// <summary>
        ///     Gets or sets the optional launch arguments.
        /// </summary>
        /// <value>The launch arguments.</value>
        [JsonProperty("launchArguments", DefaultValueHandling = DefaultValueHandling.Include)]
        public string? LaunchArguments { get; set; }

        /// <summary>
        ///     Gets or sets the maximum windows version that this software will be deployed to.
        /// </summary>
        /// <value>The maximum windows version.</value>
        [JsonProperty("maximumWindowsVersion", DefaultValueHandling = DefaultValueHandling.Include)]
        public Version? MaximumWindowsVersion { get; set; }

        /// <summary>
        ///     Gets or sets the minimum windows version that this software will be deployed to.
        /// </summary>
        /// <value>The minimum windows version.</value>
        [JsonProperty("minimumWindowsVersion", DefaultValueHandling = DefaultValueHandling.Include)]
        public Version? MinimumWindowsVersion { get; set; }
        
        /// <summary>
        ///     Gets or sets the time frame within which the Cloud Connector can begin to download the component's installer
        ///     package.
        ///     All dates are in ISO8601 format.
        /// </summary>
        /// <value>The start and end time UTC values for initiating the download of the package's installer.</value>
        /// <remarks>
        ///     If the Installation Window is non-null, then this Download Window must be non-null, and DownloadWindow.StartUtc
        ///     must be less than or equal to InstallationWindow.StartUtc.
        /// </remarks>
        [JsonProperty("downloadWindow", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateRange? DownloadWindow { get; set; }

        /// <summary>
        ///     Gets or sets the time frame within which the Cloud Connector can begin to execute the component's installer package.
        ///     All dates are in ISO8601 format.
        /// </summary>
        /// <value>The start and end time UTC values for initiating the installation of the package.</value>
        [JsonProperty("installationWindow", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateRange? InstallationWindow { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // Only Type, Code, Name and Version are printed, so two components that differ only in
            // Id, URL or windows print the same. Example: Type "pkg", Code "abc", Name "Tool",
            // Version 1.2 gives "pkg abc Tool v1.2". A component left at its defaults prints three
            // leading spaces and "v0.0", because new Version() prints as "0.0".
            return $"{Type} {Code} {Name} v{Version}";
        }

        /// <summary>
        ///     Gets the name of this component.
        /// </summary>
        /// <value>The name of the software package.</value>
        [JsonProperty("name", DefaultValueHandling = DefaultValueHandling.Include)]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        ///     Gets the version of this component.
        /// </summary>
        /// <value>The version of the software package.</value>
        [JsonProperty("version", DefaultValueHandling = DefaultValueHandling.Include)]
        public Version Version { get; set; } = new();

        /// <summary>
        ///     Gets the type of this component.
        /// </summary>
        /// <value>The type of the software package.</value>
        [JsonProperty("type", DefaultValueHandling = DefaultValueHandling.Include)]
        public string Type { get; set; } = string.Empty;

        /// <summary>
        ///     Gets the unique code name of this component.
        /// </summary>
        /// <value>The code of the software package.</value>
        [JsonProperty("code", DefaultValueHandling = DefaultValueHandling.Include)]
        public string Code { get; set; } = string.Empty;

        /// <summary>
        ///     Gets the dependency codes.
        /// </summary>
        /// <value>The dependency codes.</value>
        [JsonProperty("dependencyCodes", DefaultValueHandling = DefaultValueHandling.Include)]
        public List<string> DependencyCodes { get; } = new();

        /// <summary>
        ///     Gets or sets the download URL.
        /// </summary>
        /// <value>The URL used to get the software package installer.</value>
        [JsonProperty("downloadUrl", DefaultValueHandling = DefaultValueHandling.Include)]
        public Uri DownloadUrl { get; set; } = new("https://localhost");

        /// <summary>
        ///     Gets or sets the settings.
        /// </summary>
        /// <value>The settings to be applied to this component.</value>
        [JsonProperty("configurationSettings", DefaultValueHandling = DefaultValueHandling.Include)]
        public List<ConfigurationSetting>? ConfigurationSettings { get; set; } = new();
    }
}
