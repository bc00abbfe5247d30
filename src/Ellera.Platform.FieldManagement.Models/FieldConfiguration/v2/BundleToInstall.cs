/*
 * Marks a software package version as a bundle to install in a version 2 field configuration;
 * instances are listed in FieldConfiguration.BundlesToInstall.
 */
using Newtonsoft.Json;
using System;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v2
{
    /// <summary>
    /// ContainsPrerequisites starts true and, with DefaultValueHandling.Include, is always written
    /// to JSON.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Obsolete("Do not use. Use the version 3 of the field configuration.", false)]
    public class BundleToInstall : SoftwarePackageVersionBase
    {
        /// <summary>
        /// ContainsPrerequisites flag is not currently supported. Defaults to true.
        /// </summary>
        [Obsolete("ContainsPrerequisites flag is not currently supported. Defaults to true.")]
        [JsonProperty("containsPrerequisites", DefaultValueHandling = DefaultValueHandling.Include)]
        public bool ContainsPrerequisites { get; set; } = true;
    }
}
