using System;
using System.ComponentModel;
using MessagePack;
using Newtonsoft.Json;

namespace Ellera.Platform.FieldManagement.Models
{
    /// <summary>
    ///     Contains the Cloud Connector /Field Device Id and source (sub software package module) Id, and the detailed
    ///     properties data contained in the request.
    /// </summary>
    [Serializable]
    public class FieldDevicePropertyRequest
    {
        /// <summary>
        ///     Gets or sets a value indicating whether to keep a historical record of this field device property.
        /// </summary>
        /// <value><c>true</c> to keep history; <c>false</c> to discard.</value>
        [DefaultValue(true)]
        [JsonProperty("keepHistory", DefaultValueHandling = DefaultValueHandling.Include)]
        public bool KeepHistory { get; set; } = true;

        // from json: propertygroup
        /// <summary>
        ///     Gets or sets the property group name.
        /// </summary>
        /// <value>The name of the device property grouping.</value>
        [JsonProperty("propertyGroup", DefaultValueHandling = DefaultValueHandling.Include)]
        public string? PropertyGroup { get; set; }

        // from json: propertytype
        /// <summary>
        ///     Gets or sets the type of the property.  Value required.
        /// </summary>
        /// <value>The type of the property.</value>
        [JsonProperty("propertyType", DefaultValueHandling = DefaultValueHandling.Include)]
        public string PropertyType { get; set; } = string.Empty;

        // from json: propertyvalue
        /// <summary>
        ///     Gets or sets the property value.
        /// </summary>
        /// <value>The property value.</value>
        [JsonProperty("propertyValue", DefaultValueHandling = DefaultValueHandling.Include)]
        public string? PropertyValue { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // KeepHistory defaults to true through its initializer, so JSON that omits
            // "keepHistory" keeps history. Null PropertyGroup and PropertyValue print as empty
            // quotes, so they cannot be told apart from empty strings.
            return $"PropertyType = \"{PropertyType}\", PropertyGroup = \"{PropertyGroup}\", PropertyValue = \"{PropertyValue}\", KeepHistory = {KeepHistory}";
        }
    }
}
