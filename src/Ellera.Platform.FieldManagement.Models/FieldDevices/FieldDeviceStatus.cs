using System;
using System.Collections.Generic;
using MessagePack;
using Newtonsoft.Json;

// ReSharper disable InconsistentNaming

namespace Ellera.Platform.FieldManagement.Models
{
    // ReSharper disable once IdentifierTypo
    /// <summary>
    ///     Encapsulates the status request data for the Cloud Connector device.
    /// </summary>
    [Serializable]
    public class FieldDeviceStatus
    {
        /// <summary>
        ///     Gets or sets the Cloud Connector Id.
        /// </summary>
        /// <value>The unique Id of the Cloud Connector Express instance.</value>
        [JsonProperty("ccid", DefaultValueHandling = DefaultValueHandling.Include)]
        public Guid Ccid { get; set; }

        /// <summary>
        ///     Gets or sets a list of <c>FieldDeviceStatusSoftwarePackage</c> objects.
        /// </summary>
        /// <value>The list of software packages and their respective processes, including any unmanaged processes.</value>
        [JsonProperty("softwarePackages", DefaultValueHandling = DefaultValueHandling.Include)]
        public List<FieldDeviceStatusSoftwarePackage>? SoftwarePackages { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // The B format puts braces round the id. A null SoftwarePackages list prints nothing
            // after "Software Packages: " rather than 0.
            return $"Cloud Connector Id: {Ccid:B}, Software Packages: {SoftwarePackages?.Count}";
        }
    }
}
