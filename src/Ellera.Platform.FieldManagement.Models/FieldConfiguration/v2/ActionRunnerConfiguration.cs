/*
 * Describes the action runner package in a version 2 field configuration. It inherits download,
 * version and executable details from SoftwarePackageVersionBase and adds the one-time actions the
 * runner executes. Its four obsolete ActionRunnerExecutable properties are separate
 * auto-properties with their own JSON names, so they are not kept in step with DownloadUrl,
 * ExecutableName, IsZipped and Version. Setting one leaves its counterpart unchanged, and both
 * sets are written to JSON.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v2
{
    /// <summary>
    /// FieldConfiguration.OneTimeActions holds one instance of this class. Its OneTimeActions
    /// dictionary starts empty and is keyed by int, which Json.NET writes as string property names
    /// such as "1".
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Obsolete("Do not use. Use the version 3 of the field configuration.", false)]
    public class ActionRunnerConfiguration : SoftwarePackageVersionBase
    {
        /// <summary>
        /// Obsolete, use <see cref="IsZipped"/>.
        /// </summary>
        [Obsolete("Use IsZipped instead of IsActionRunnerExecutableZipped.")]
        [JsonProperty("isActionRunnerExecutableZipped", DefaultValueHandling = DefaultValueHandling.Include)]
        public bool IsActionRunnerExecutableZipped { get; set; }

        /// <summary>
        /// Obsolete, use <see cref="DownloadUrl"/>.
        /// </summary>
        [Obsolete("Use DownloadUrl instead of ActionRunnerExecutableDownloadUrl.")]
        [JsonProperty("actionRunnerExecutableDownloadUrl", DefaultValueHandling = DefaultValueHandling.Include)]
        public Uri ActionRunnerExecutableDownloadUrl { get; set; } = new Uri("https://localhost");

        /// <summary>
        /// Obsolete, use <see cref="ExecutableName"/>.
        /// </summary>
        [Obsolete("Use ExecutableName instead of ActionRunnerExecutableName.")]
        [JsonProperty("actionRunnerExecutableName", DefaultValueHandling = DefaultValueHandling.Include)]
        public string ActionRunnerExecutableName { get; set; } = string.Empty;

        /// <summary>
        /// Obsolete, use <see cref="Version"/>.
        /// </summary>
        [Obsolete("Use Version instead of ActionRunnerExecutableVersion.")]
        [JsonProperty("actionRunnerExecutableVersion", DefaultValueHandling = DefaultValueHandling.Include)]
        public Version ActionRunnerExecutableVersion { get; set; } = new Version();

        /// <summary>
        /// One time actions package level 
        /// </summary>
        [JsonProperty("oneTimeActions", DefaultValueHandling = DefaultValueHandling.Include)]
        public IDictionary<int, OneTimeAction> OneTimeActions { get; set; } = new Dictionary<int, OneTimeAction>();
    }
}
