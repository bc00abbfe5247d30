using System;
using System.Collections.Generic;
using MessagePack;
using Newtonsoft.Json;

// ReSharper disable InconsistentNaming

namespace Ellera.Platform.FieldManagement.Models
{
    /// <summary>
    ///     Encapsulates the status request data for the Cloud Connector device.
    /// </summary>
    [Serializable]
    public class FieldDeviceStatusProcess
    {
        /// <summary>
        ///     Gets or sets the process status code.  One of:
        ///     Launched -- the process has been launched by the 'actionManLauncher' service, but the user has not logged in
        ///     at this point.
        ///     Running -- the process is running the make next prescription and a user has logged in
        ///     Stopping (transitional) -- the user is not logged in and we are waiting for it to close
        ///     Stopped -- the user is not logged in and the process has exited
        /// </summary>
        /// <value>The code.</value>
        [JsonProperty("code", DefaultValueHandling = DefaultValueHandling.Include)]
        public string? Code { get; set; }

        /// <summary>
        ///     Gets or sets the process id.
        /// </summary>
        /// <value>The process id.</value>
        [JsonProperty("processId", DefaultValueHandling = DefaultValueHandling.Include)]
        public int? ProcessId { get; set; }

        // ReSharper disable once StringLiteralTypo
        /// <summary>
        ///     Gets or sets the fully qualified path to the executable.
        /// </summary>
        /// <value>The path.</value>
        [JsonProperty("path", DefaultValueHandling = DefaultValueHandling.Include)]
        public string? Path { get; set; }

        /// <summary>
        ///     Gets or sets the start time (in UTC).
        /// </summary>
        /// <value>The start time UTC.</value>
        [JsonProperty("startTimeUtc", DefaultValueHandling = DefaultValueHandling.Include)]
        public DateTime? StartTimeUtc { get; set; }

        /// <summary>
        ///     Gets or sets the status.  One of:
        ///     Running
        ///     Stopped.
        /// </summary>
        /// <value>The status.</value>
        [JsonProperty("status", DefaultValueHandling = DefaultValueHandling.Include)]
        public string? Status { get; set; }

        /// <summary>
        ///     Gets or sets the Windows user account name for which the process is running.
        /// </summary>
        /// <value>The user.</value>
        [JsonProperty("user", DefaultValueHandling = DefaultValueHandling.Include)]
        public string? User { get; set; }

        // ReSharper disable once CollectionNeverUpdated.Global
        /// <summary>
        ///     Gets or sets the configuration settings.
        /// </summary>
        /// <value>The configuration settings.</value>
        [JsonProperty("configurationSettings", DefaultValueHandling = DefaultValueHandling.Include)]
        public Dictionary<string, string>? ConfigurationSettings { get; set; }

        /// <summary>
        ///     Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        [JsonProperty("version", DefaultValueHandling = DefaultValueHandling.Include)]
        public string? Version { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // Path, User, StartTimeUtc and ConfigurationSettings are never printed. Null fields
            // print as empty text. Example: "Code: Running, Version: 1.2.3, Status: Running,
            // ProcessId: 4120".
            return $"Code: {Code}, Version: {Version}, Status: {Status}, ProcessId: {ProcessId}";
        }
    }
}
