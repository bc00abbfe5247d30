using System;
using Newtonsoft.Json;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v3
{
    // StringLiteralTypo: JSON usage
    /// <summary>
    ///     Represents a software management scheduled window.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DateRange
    {
        /// <summary>
        ///     The end date (UTC) of the download or installation window.
        /// </summary>
        [JsonProperty("endUtc", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTime? EndUtc { get; set; }

        /// <summary>
        ///     The start date (UTC) of the download or installation window.
        /// </summary>
        [JsonProperty("startUtc", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTime? StartUtc { get; set; }
    }
}
