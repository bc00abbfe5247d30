using System;
using System.Collections.Generic;
using MessagePack;
using Newtonsoft.Json;

namespace Ellera.Platform.FieldManagement.Models
{
    /// <summary>
    ///     A base object that contains all properties of a Cloud Connector properties reporting request or
    ///     result.  To be extended by derived classes.
    /// </summary>
    [Serializable]
    public abstract class FieldDevicePropertiesBase
    {
        /// <summary>
        ///     Gets or sets the properties' source Id.  Value required unless <c>SourceType</c> is 'Device'.
        /// </summary>
        /// <value>The source Id.</value>
        [JsonProperty("sourceId", DefaultValueHandling = DefaultValueHandling.Include)]
        public string? SourceId { get; set; }

        /// <summary>
        ///     Gets or sets the properties' source type, i.e., <c>SoftwarePackageModuleCode</c>.
        /// </summary>
        /// <value>The source type.</value>
        [JsonProperty("sourceType", DefaultValueHandling = DefaultValueHandling.Include)]
        public string SourceType { get; set; } = string.Empty;

        // from json: properties
        /// <summary>
        ///     Gets or sets a List of <c>FieldDeviceProperty</c> object that contain request details.
        /// </summary>
        /// <value>The object containing the detail properties.</value>
        [JsonProperty("properties", DefaultValueHandling = DefaultValueHandling.Include)]
        public List<FieldDevicePropertyRequest> FieldDeviceProperties { get; set; } = new();

        /// <inheritdoc />
        public override string ToString()
        {
            // This reads FieldDeviceProperties.Count, so the list must not be null. It starts as
            // an empty list. A null SourceId prints as empty quotes. Only the number of properties
            // is shown, not their contents.
            return $"SourceType = \"{SourceType}\", SourceId = \"{SourceId}\", FieldDeviceProperties = {FieldDeviceProperties.Count}";
        }
    }
}
