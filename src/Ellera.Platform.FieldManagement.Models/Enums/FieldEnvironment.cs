/*
 * Lists deployment environments with implicit values 0 to 3, so the enum's default value is
 * Development, not Production.
 */
using System;
using Newtonsoft.Json;

namespace Ellera.Platform.FieldManagement.Models.Enums
{
    [Serializable]
    public enum FieldEnvironment
    {
        [JsonProperty("development")]
        Development,

        [JsonProperty("uat")]
        UAT,

        [JsonProperty("stage")]
        Stage,

        [JsonProperty("production")]
        Production
    };
}
