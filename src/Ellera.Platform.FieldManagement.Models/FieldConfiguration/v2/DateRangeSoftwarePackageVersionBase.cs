/*
 * Adds four optional UTC bounds, for download and install, to a software package version;
 * ComponentToInstall and FieldModule inherit them.
 */
using Newtonsoft.Json;
using System;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v2
{
    [Serializable]
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Obsolete("Do not use. Use the version 3 of the field configuration.", false)]
    public class DateRangeSoftwarePackageVersionBase : SoftwarePackageVersionBase
    {
        /// <summary>
        /// Unset bounds stay null and, with DefaultValueHandling.Include, are still written as JSON
        /// nulls. This class does not check that a start precedes its end.
        /// </summary>
        [JsonProperty("downloadEndUtc", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTime? DownloadEndUtc { get; set; }

        [JsonProperty("downloadStartUtc", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTime? DownloadStartUtc { get; set; }

        [JsonProperty("installEndUtc", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTime? InstallEndUtc { get; set; }

        [JsonProperty("installStartUtc", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTime? InstallStartUtc { get; set; }
    }
}
