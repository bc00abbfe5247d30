/*
 * Describes one one-time action: its arguments, which launcher runs it, a run window and a Windows
 * version range. Instances are values in ActionRunnerConfiguration.OneTimeActions, keyed by int.
 * The obsolete DateTimeOffset window properties and their DateTime Utc replacements are
 * independent auto-properties serialised under separate names, so setting one leaves the other
 * unchanged.
 */
using Ellera.Platform.FieldManagement.Models.Enums;
using Newtonsoft.Json;
using System;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v2
{
    [Serializable]
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Obsolete("Do not use. Use the version 3 of the field configuration.", false)]
    public class OneTimeAction
    {
        [JsonProperty("arguments", DefaultValueHandling = DefaultValueHandling.Include)]
        public string Arguments { get; set; } = string.Empty;

        /// <summary>
        /// There is no initializer, so an unset launcher is Either, the zero value. The converter
        /// writes the member name as a string.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [JsonProperty("toBeRunBy", DefaultValueHandling = DefaultValueHandling.Include)]
        public ActionManLauncher ToBeRunBy { get; set; }

        /// <summary>
        /// Obsolete, use <see cref="CannotBeRunAfterUtc"/>.
        /// </summary>
        [Obsolete("Use CannotBeRunAfterUtc instead of CannotBeRunAfter.")]
        [JsonProperty("cannotBeRunAfter", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTimeOffset? CannotBeRunAfter { get; set; }

        /// <summary>
        /// DateTime carries no offset, so the Utc suffix is the only sign these values are UTC;
        /// nothing here converts them or checks Kind.
        /// </summary>
        [JsonProperty("cannotBeRunAfterUtc", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTime? CannotBeRunAfterUtc { get; set; }

        /// <summary>
        /// Obsolete, use <see cref="CannotBeRunBeforeUtc"/>.
        /// </summary>
        [Obsolete("Use CannotBeRunBefore instead of CannotBeRunBefore.")]
        [JsonProperty("cannotBeRunBefore", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTimeOffset? CannotBeRunBefore { get; set; }

        [JsonProperty("cannotBeRunBeforeUtc", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTime? CannotBeRunBeforeUtc { get; set; }

        /// <summary>
        /// Unique identifier of the one time action.
        /// </summary>
        [JsonProperty("id", DefaultValueHandling = DefaultValueHandling.Include)]
        public int Id { get; set; }

        /// <summary>
        /// Both version bounds default to null and are written as JSON nulls.
        /// </summary>
        [JsonProperty("maximumWindowsVersion", DefaultValueHandling = DefaultValueHandling.Include)]
        public System.Version MaximumWindowsVersion { get; set; }

        [JsonProperty("minimumWindowsVersion", DefaultValueHandling = DefaultValueHandling.Include)]
        public System.Version MinimumWindowsVersion { get; set; }

        public override string ToString()
        {
            // Id 7 with arguments "/quiet" prints "[7] /quiet". Empty arguments leave a trailing
            // space after the bracket.
            return $"[{Id}] {Arguments}";
        }
    }
}
