/*
 * Describes a component to install. It inherits download and install windows from
 * DateRangeSoftwarePackageVersionBase and holds its modules keyed by string, each module carrying
 * its own windows.
 */
using Ellera.Platform.FieldManagement.Models.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v2
{
    [Serializable]
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Obsolete("Do not use. Use the version 3 of the field configuration.", false)]
    public class ComponentToInstall : DateRangeSoftwarePackageVersionBase
    {
        /// <summary>
        /// Starts empty, so a component without modules serialises as an empty JSON object.
        /// </summary>
        [JsonProperty("modules", DefaultValueHandling = DefaultValueHandling.Include)]
        public IDictionary<string, FieldModule> Modules { get; set; } = new Dictionary<string, FieldModule>();

        /// <summary>
        /// Obsolete, do not use.
        /// </summary>
        [Obsolete("Obsolete, do not use.")]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [JsonProperty("mustBeInstalledBy", DefaultValueHandling = DefaultValueHandling.Include)]
        public FieldComponent MustBeInstalledBy { get; set; } = FieldComponent.None;

        /// <summary>
        /// default(FieldComponent) is FieldController, so the initializer sets None explicitly. The
        /// converter writes the enum member name as a string.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [JsonProperty("updatesFieldComponent", DefaultValueHandling = DefaultValueHandling.Include)]
        public FieldComponent UpdatesFieldComponent { get; set; } = FieldComponent.None;
    }
}
