using Newtonsoft.Json;
using System;

namespace Ellera.Platform.FieldManagement.Models.Enums
{
    /// <summary>
    /// Identifies the app that executes one time actions on a device.
    /// </summary>
    [Serializable]
    public enum ActionManLauncher
    {
        /// <summary>
        /// The action is on FieldMaintenance or FieldRecoveryAgent,
        /// in the event the action is to upgrade one or the other
        /// components do not wait for them to be online before continuing.
        /// </summary>
        [JsonProperty("either")]
        Either = 0,

        /// <summary>
        /// Values are numbered explicitly. FieldMaintenance keeps 2 while obsolete so stored values
        /// still map, and any new member needs a new number.
        /// </summary>
        [JsonProperty("fieldController")]
        FieldController = 1,

        /// <summary>
        /// Obsolete, use "Either".
        /// </summary>
        [JsonProperty("fieldMaintenance")]
        [Obsolete("Use ActionManLauncher.Either instead")]
        FieldMaintenance = 2,

        [JsonProperty("fieldRecoveryAgent")]
        FieldRecoveryAgent = 3
    }
}
