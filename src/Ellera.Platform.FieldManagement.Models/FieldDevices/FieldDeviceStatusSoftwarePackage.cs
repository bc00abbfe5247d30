using System;
using System.Collections.Generic;
using MessagePack;
using Newtonsoft.Json;

// ReSharper disable InconsistentNaming

namespace Ellera.Platform.FieldManagement.Models
{
    /// <summary>
    ///     Encapsulates the status request data for the Cloud Connector Express device.
    /// </summary>
    [Serializable]
    public class FieldDeviceStatusSoftwarePackage : FieldDeviceStatusProcess
    {
        // ReSharper disable once IdentifierTypo
        /// <summary>
        ///     Gets or sets the list of SkyTune modules associated with this software package.
        /// </summary>
        /// <value>The modules.</value>
        [JsonProperty("modules", DefaultValueHandling = DefaultValueHandling.Include)]
        public List<FieldDeviceStatusProcess>? Modules { get; set; }

        /// <summary>
        ///     Gets or sets a list of processes from this software package that are not managed by the Cloud Connector.
        /// </summary>
        /// <value>The unmanaged processes.</value>
        [JsonProperty("unmanagedProcesses", DefaultValueHandling = DefaultValueHandling.Include)]
        public List<FieldDeviceStatusProcess>? UnmanagedProcesses { get; set; }

        /// <summary>
        ///     Gets or sets the installation status of this SkyTune software package.
        /// </summary>
        /// <value><c>null</c> if not reported, otherwise the reported installation status.</value>
        [JsonProperty("installationStatus", DefaultValueHandling = DefaultValueHandling.Include)]
        public string? InstallationStatus { get; set; }

        /// <summary>
        ///     Gets or sets the run status.
        /// </summary>
        /// <value>The status code that indicates this package's current operating state.</value>
        [JsonProperty("runStatus", DefaultValueHandling = DefaultValueHandling.Include)]
        public string? RunStatus { get; set; }

        /// <summary>
        ///     Gets or sets a flag that indicates this package's automatic load configuration.
        /// </summary>
        /// <value>A flag that indicates this Package's automatic load configuration.</value>
        [JsonProperty("startup", DefaultValueHandling = DefaultValueHandling.Include)]
        public string? Startup { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // The base text is reused and RunStatus appended. Modules, UnmanagedProcesses,
            // InstallationStatus and Startup are left out. A null RunStatus leaves a trailing
            // "RunStatus: ".
            return base.ToString() + ", RunStatus: " + RunStatus;
        }
    }
}
