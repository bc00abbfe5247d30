using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v2
{
    /// <summary>
    /// With OptIn, only [JsonProperty] members are serialized. Dependencies and DependencyCodes
    /// have no setter, so Json.NET fills the dictionaries created here; without the initializers
    /// they would stay null. ExecutableName, ExpectedThumbprint, LaunchArguments and the Windows
    /// version bounds have no initializer and start null, unlike Code, Name and Type, which start
    /// empty.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Obsolete("Do not use. Use the version 3 of the field configuration.", false)]
    public abstract class SoftwarePackageVersionBase
    {
        /// <summary>
        /// Software package type code, i.e. APPLICATION, MODULE, BUNDLE, DEPENDENCY, SERVICE.
        /// </summary>
        [JsonProperty("code", DefaultValueHandling = DefaultValueHandling.Include)]
        public string Code { get; set; } = string.Empty;

        /// <summary>
        /// Software package version dependencies, keyed by dependency ordinal index.
        /// </summary>
        [Obsolete("Use DependencyCodes instead of Dependencies.")]
        [JsonProperty("dependencies", DefaultValueHandling = DefaultValueHandling.Include)]
        public IDictionary<int, Guid> Dependencies { get; } = new Dictionary<int, Guid>();

        /// <summary>
        /// Software package version dependency codes, keyed by dependency ordinal index.
        /// </summary>
        [JsonProperty("dependencyCodes", DefaultValueHandling = DefaultValueHandling.Include)]
        public IDictionary<int, string> DependencyCodes { get; } = new Dictionary<int, string>();

        /// <summary>
        /// Path to executable file after extracting from download.
        /// </summary>
        [JsonProperty("executableName", DefaultValueHandling = DefaultValueHandling.Include)]
        public string ExecutableName { get; set; }

        /// <summary>
        /// Expected hex thumbprint signature of the downloaded file.
        /// </summary>
        [JsonProperty("expectedThumbprint", DefaultValueHandling = DefaultValueHandling.Include)]
        public string ExpectedThumbprint { get; set; }

        /// <summary>
        /// Unique identifier of the software package version.
        /// </summary>
        [JsonProperty("id", DefaultValueHandling = DefaultValueHandling.Include)]
        public Guid Id { get; set; }

        /// <summary>
        /// File URL, including allowlist IP, to download software package file.
        /// </summary>
        [JsonProperty("downloadUrl", DefaultValueHandling = DefaultValueHandling.Include)]
        public Uri DownloadUrl { get; set; } = new Uri("https://localhost");

        /// <summary>
        /// Flag to indicate if the file is zipped.
        /// </summary>
        [JsonProperty("isZipped", DefaultValueHandling = DefaultValueHandling.Include)]
        public bool IsZipped { get; set; }

        /// <summary>
        /// Software package display name.
        /// </summary>
        [JsonProperty("name", DefaultValueHandling = DefaultValueHandling.Include)]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Arguments to supply to the executable when the executable is executed.
        /// </summary>
        [JsonProperty("launchArguments", DefaultValueHandling = DefaultValueHandling.Include)]
        public string LaunchArguments { get; set; }

        /// <summary>
        /// Maximum Windows version this package is valid to run on.
        /// </summary>
        [JsonProperty("maximumWindowsVersion", DefaultValueHandling = DefaultValueHandling.Include)]
        public Version MaximumWindowsVersion { get; set; }

        /// <summary>
        /// Minimum Windows version this package is valid to run on.
        /// </summary>
        [JsonProperty("minimumWindowsVersion", DefaultValueHandling = DefaultValueHandling.Include)]
        public Version MinimumWindowsVersion { get; set; }

        /// <summary>
        /// Software package type name, i.e. APPLICATION, MODULE, BUNDLE, DEPENDENCY, SERVICE.
        /// </summary>
        [JsonProperty("type", DefaultValueHandling = DefaultValueHandling.Include)]
        public string Type { get; set; } = string.Empty;

        /// <summary>
        /// Software package version.
        /// </summary>
        [JsonProperty("version", DefaultValueHandling = DefaultValueHandling.Include)]
        public Version Version { get; set; } = new Version();

        /// <summary>
        /// Example: Type "MODULE", Code "M1", Name "Reader" and Version 1.2.3 give "MODULE M1
        /// Reader v1.2.3". An unset Version prints v0.0.
        /// </summary>
        public override string ToString()
        {
            return $"{Type} {Code} {Name} v{Version}";
        }
    }
}
