using Ellera.Platform.FieldManagement.Models.Enums;
using Newtonsoft.Json;
using System;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v2
{
    /// <summary>
    /// FieldEnvironment is set to Production explicitly because the enum's zero value is
    /// Development. The URL and endpoint strings default to empty, never null, and are written even
    /// when empty. The enum is written by name. The v3 Options class has the same keys and
    /// defaults.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Obsolete("Do not use. Use the version 3 of the field configuration.", false)]
    public class FieldOptions
    {
        /// <summary>
        /// Field environment. Possible values: Development, UAT, Stage, Production.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [JsonProperty("fieldEnvironment", DefaultValueHandling = DefaultValueHandling.Include)]
        public FieldEnvironment FieldEnvironment { get; set; } = FieldEnvironment.Production;

        /// <summary>
        /// Optional Azure Application Insights connection string. Used for logging metrics.
        /// </summary>
        [JsonProperty("applicationInsightsConnectionString", DefaultValueHandling = DefaultValueHandling.Include)]
        public string ApplicationInsightsConnectionString { get; set; } = string.Empty;

        /// <summary>
        /// URL of the Field Gateway API.
        /// </summary>
        [JsonProperty("fieldGatewayApiBaseUrl", DefaultValueHandling = DefaultValueHandling.Include)]
        public string FieldGatewayApiBaseUrl { get; set; } = string.Empty;

        /// <summary>
        /// Optional Azure service bus queue name.
        /// </summary>
        [JsonProperty("fieldGatewayEndpoint", DefaultValueHandling = DefaultValueHandling.Include)]
        public string FieldGatewayEndpoint { get; set; } = string.Empty;

        /// <summary>
        /// URL of the Field Management API.
        /// </summary>
        [JsonProperty("fieldManagementApiBaseUrl", DefaultValueHandling = DefaultValueHandling.Include)]
        public string FieldManagementApiBaseUrl { get; set; } = string.Empty;
    }
}
