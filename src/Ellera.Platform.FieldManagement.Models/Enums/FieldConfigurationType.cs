using Newtonsoft.Json;
using System;

namespace Ellera.Platform.FieldManagement.Models.Enums
{
    /// <summary>
    /// FieldConfiguration derives this from CloudConnectorId: null gives Default and any id gives
    /// Device. Default is also the zero value.
    /// </summary>
    [Serializable]
    public enum FieldConfigurationType
    {
        /// <summary>
        /// Configuration is default configuration.
        /// Desired service token and IoT Hub device id were provided during setup.
        /// </summary>
        /// <remarks>
        /// Default configurations can never contain one-time actions.
        /// </remarks>
        [JsonProperty("default")]
        Default = 0,

        /// <summary>
        /// Configuration is targeted to a specific device.
        /// Desired service token and IoT Hub device id were not provided during setup.
        /// </summary>
        [JsonProperty("device")]
        Device = 1,
    }
}
