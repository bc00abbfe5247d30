/*
 * Lists field device components with implicit values 0 through 4 in declaration order. None is
 * therefore 4 and default(FieldComponent) is FieldController, and reordering the members changes
 * the stored numbers.
 */
using Newtonsoft.Json;
using System;

namespace Ellera.Platform.FieldManagement.Models.Enums
{
    /// <summary>
    /// Identifies the field device components.
    /// </summary>
    [Serializable]
    public enum FieldComponent
    {
        [JsonProperty("fieldController")]
        FieldController,

        [JsonProperty("fieldMaintenance")]
        FieldMaintenance,

        [JsonProperty("fieldRecoveryAgent")]
        FieldRecoveryAgent,

        [JsonProperty("telemetryCollector")]
        TelemetryCollector,

        [JsonProperty("none")]
        None
    }
}
