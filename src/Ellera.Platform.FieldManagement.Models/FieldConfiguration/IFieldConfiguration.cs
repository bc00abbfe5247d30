using System;
using Ellera.Platform.FieldManagement.Models.Enums;
using Newtonsoft.Json;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration
{
    /// <summary>
    ///     The interface for a Cloud Connector configuration.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public interface IFieldConfiguration
    {
        /// <summary>
        ///     Gets or sets the id of the device for which this configuration is intended.
        /// </summary>
        /// <value>The device Id (CCId) for which this configuration is intended for.</value>
        [JsonProperty("cloudConnectorId", DefaultValueHandling = DefaultValueHandling.Include)]
        Guid? CloudConnectorId { get; set; }
        
        /// <summary>
        ///     Gets the type of this configuration.
        /// </summary>
        /// <value>One of the <c>FieldConfigurationType</c> value.</value>
        [JsonIgnore]
        FieldConfigurationType ConfigurationType
        {
            // The getter is evaluated on every read. Nothing is stored, which is why the property
            // is marked JsonIgnore and never round-trips through JSON.
            get
            {
                // Any non-null id gives Device, whatever its value. Only a missing id gives
                // Default.
                return CloudConnectorId != null
                    ? FieldConfigurationType.Device
                    : FieldConfigurationType.Default;
            }
        }

        /// <summary>
        ///     Gets or sets the configuration version.
        /// </summary>
        /// <value>The version.</value>
        /// <remarks>Displayed in the format "vMajor.Minor:{Packages}", e.g. v3.0:21</remarks>
        [JsonProperty("configurationVersion", DefaultValueHandling = DefaultValueHandling.Include)]
        Version ConfigurationVersion { get; set; }

        /// <summary>
        ///     Gets or sets the configuration expiry date.
        /// </summary>
        /// <value>The configuration's expiry date.</value>
        [JsonProperty("configurationExpiryDate", DefaultValueHandling = DefaultValueHandling.Include)]
        DateTimeOffset ConfigurationExpiryDate { get; set; }

        /// <inheritdoc />
        string ToString()
        {
            // The B format wraps the id in braces, as in "{xxxxxxxx-xxxx-...}". A null
            // ConfigurationVersion prints as a bare "v".
            return CloudConnectorId == null
                ? $"Type = {ConfigurationType}, Version = v{ConfigurationVersion}"
                : $"Type = {ConfigurationType}, Version = v{ConfigurationVersion}, CloudConnectorId = {CloudConnectorId:B}";
        }
    }
}
