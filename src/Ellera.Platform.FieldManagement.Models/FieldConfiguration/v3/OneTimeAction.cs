using System;
using Ellera.Platform.FieldManagement.Models.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v3
{
    /// <summary>
    ///     Represents a Windows process that is invoked in response to a named action request.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class OneTimeAction
    {
        /// <summary>
        ///     Gets or sets the process command line arguments.
        /// </summary>
        /// <value>The command line arguments.</value>
        [JsonProperty("arguments", DefaultValueHandling = DefaultValueHandling.Include)]
        public string Arguments { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the value that indicates which of the supported launcher components
        ///     in the Cloud Connector device is tasked with launching this process.
        ///     Available components include:
        ///     actionManLauncher
        /// </summary>
        /// <value>The process launcher identifier.</value>
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("toBeRunBy", DefaultValueHandling = DefaultValueHandling.Include)]
        public ActionManLauncher ToBeRunBy { get; set; }
        
        /// <summary>
        ///     Gets or sets the date and time (in UTC) that this cannot be invoked, if any.  If set to
        ///     <c>null</c>, there is no no expiry date.
        /// </summary>
        /// <value>The cannot be run after UTC.</value>
        [JsonProperty("cannotBeRunAfterUtc", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTime? CannotBeRunAfterUtc { get; set; }

        /// <summary>
        ///     Gets or sets the date and time (in UTC) that this cannot be invoked, if any.  If set to
        ///     <c>null</c>, there is no start date.
        /// </summary>
        /// <value>The cannot be run before UTC.</value>
        [JsonProperty("cannotBeRunBeforeUtc", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTime? CannotBeRunBeforeUtc { get; set; }

        /// <summary>
        ///     Gets or sets the process identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [JsonProperty("id", DefaultValueHandling = DefaultValueHandling.Include)]
        public int Id { get; set; }

        /// <summary>
        ///     Gets or sets the maximum windows version that this software will be deployed to.
        /// </summary>
        /// <value>The maximum windows version.</value>
        [JsonProperty("maximumWindowsVersion", DefaultValueHandling = DefaultValueHandling.Include)]
        public Version? MaximumWindowsVersion { get; set; }

        /// <summary>
        ///     Gets or sets the minimum windows version that this software will be deployed to.
        /// </summary>
        /// <value>The minimum windows version.</value>
        [JsonProperty("minimumWindowsVersion", DefaultValueHandling = DefaultValueHandling.Include)]
        public Version? MinimumWindowsVersion { get; set; }

        /// <summary>
        ///     Gets or sets the timeout seconds, after which the Cloud Connector Service
        ///     will kill (if necessary) the task.
        /// </summary>
        /// <value>The timeout seconds.</value>
        [JsonProperty("timeoutSeconds", DefaultValueHandling = DefaultValueHandling.Include)]
        public int? TimeoutSeconds { get; set; }
        
        /// <inheritdoc />
        public override string ToString()
        {
            // Only Id and Arguments are printed. ToBeRunBy, the run-after and run-before bounds
            // and the timeout are left out. Example: Id 7 with Arguments "/quiet" gives "[7]
            // /quiet". A fresh instance gives "[0] ".
            return $"[{Id}] {Arguments}";
        }
    }
}
