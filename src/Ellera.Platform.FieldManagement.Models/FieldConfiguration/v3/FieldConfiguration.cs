using System;
using System.Collections.Generic;
using Ellera.Platform.FieldManagement.Models.Enums;
using Newtonsoft.Json;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v3
{
    /// <summary>
    ///     A set of rules and values that are used as default configuration of Cloud Connector services.
    ///     The Cloud Connector Service 3 allows for underlying Field Device Connect SDK services to support software management
    ///     as
    ///     well as provides backward compatibility for symphony component services.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class FieldConfiguration : IFieldConfiguration
    {
        // IdentifierTypo: JSON usage
        /// <summary>
        ///     Gets or sets a list of <c>Component</c> to be deployed in the
        ///     next software management cycle.  This collection
        ///     is not wholly determinant of future configuration.  If empty, then the
        ///     <c>currentComponents</c> will become the new configuration.  If not empty, the
        ///     <c>currentComponents</c> will be updated to match this list.
        /// </summary>
        /// <value>The expected future configuration.</value>
        [JsonProperty("futureComponents", DefaultValueHandling = DefaultValueHandling.Include)]
        public List<Component> FutureComponents { get; set; } = new();

        // IdentifierTypo: JSON usage
        /// <summary>
        ///     Gets or sets a list of Components detailing the software packages and each associated module
        ///     currently deployed to the device.
        /// </summary>
        /// <value>The current set of software package installed.</value>
        [JsonProperty("currentComponents", DefaultValueHandling = DefaultValueHandling.Include)]
        public List<Component> CurrentComponents { get; set; } = new();

        // StringLiteralTypo: JSON usage
        /// <summary>
        ///     Gets or sets a list of <c>OneTimeAction</c> that can be invoked once (per id) against this device.
        /// </summary>
        /// <value>The list of actions.</value>
        [JsonProperty("actions", DefaultValueHandling = DefaultValueHandling.Include)]
        public List<OneTimeAction>? Actions { get; set; } = new();

        /// <summary>
        ///     Gets or sets the options that impact the behavior of the Cloud Connector Express.
        /// </summary>
        /// <value>The options.</value>
        [JsonProperty("options", DefaultValueHandling = DefaultValueHandling.Include)]
        public Options? Options { get; set; } = new();
        
        /// <summary>
        ///     Gets or sets the id of the device for which this configuration is intended.
        /// </summary>
        /// <value>The device Id (CCId) for which this configuration is intended for.</value>
        [JsonProperty("cloudConnectorId", DefaultValueHandling = DefaultValueHandling.Include)]
        public Guid? CloudConnectorId { get; set; }
        
        /// <summary>
        ///     Gets the type of this configuration.
        /// </summary>
        /// <value>One of the <c>FieldConfigurationType</c> value.</value>
        [JsonIgnore]
        public FieldConfigurationType ConfigurationType
        {
            // This repeats the interface body so the class exposes the property directly. The
            // getter is evaluated on each read and is excluded from JSON.
            get
            {
                // A configuration whose CloudConnectorId was never set, or was deserialized from
                // null, reports Default.
                return CloudConnectorId != null
                    ? FieldConfigurationType.Device
                    : FieldConfigurationType.Default;
            }
        }
        
        /// <summary>
        ///     Gets or sets the configuration expiry date.
        /// </summary>
        /// <value>The configuration's expiry date.</value>
        [JsonProperty("configurationExpiryDate", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTimeOffset ConfigurationExpiryDate { get; set; }

        /// <summary>
        ///     Gets or sets the configuration version.
        /// </summary>
        /// <value>The version.</value>
        /// <remarks>Displayed in the format "vMajor.Minor:{Packages}", e.g. v3.0:21</remarks>
        [JsonProperty("configurationVersion", DefaultValueHandling = DefaultValueHandling.Include)]
        public Version ConfigurationVersion { get; set; } = new();

        /// <inheritdoc />
        public override string ToString()
        {
            // This override is what runs for this class. Example: "Type = Device, Version = v3.0,
            // CloudConnectorId = {...}". Version prints only its defined components, so the
            // ":Packages" suffix shown in the remarks never appears here. An unset version prints
            // "v0.0".
            return CloudConnectorId == null
                ? $"Type = {ConfigurationType}, Version = v{ConfigurationVersion}"
                : $"Type = {ConfigurationType}, Version = v{ConfigurationVersion}, CloudConnectorId = {CloudConnectorId:B}";
        }
    }
}
