/*
 * Describes a module within a component, keyed in ComponentToInstall.Modules, and inherits
 * download and install windows. The obsolete RequiredRuntime string is separate from the inherited
 * DependencyCodes and is not synchronised with it.
 */
using Newtonsoft.Json;
using System;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v2
{
    [Serializable]
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Obsolete("Do not use. Use the version 3 of the field configuration.", false)]
    public class FieldModule : DateRangeSoftwarePackageVersionBase
    {
        /// <summary>
        /// Obsolete, use <see cref="SoftwarePackageVersionBase.DependencyCodes"/>.
        /// </summary>
        [Obsolete("Use DependencyCodes instead of RequiredRuntime.")]
        [JsonProperty("requiredRuntime", DefaultValueHandling = DefaultValueHandling.Include)]
        public string RequiredRuntime { get; set; } = string.Empty;
    }
}
