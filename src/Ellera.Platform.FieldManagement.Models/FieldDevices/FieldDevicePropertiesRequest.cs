using System;
using MessagePack;
using Newtonsoft.Json;

namespace Ellera.Platform.FieldManagement.Models
{
    /// <summary>
    ///     Contains the Cloud Connector /Field Device Id and source (sub software package module) Id, and the detailed
    ///     properties data contained in the request.
    /// </summary>
    [Serializable]
    public class FieldDevicePropertiesRequest : FieldDevicePropertiesBase
    {
        /// <summary>
        ///     Gets or sets the Cloud Connector Id (CCId).
        /// </summary>
        /// <value>The Id of the device to be updated, corresponding to the instance Id of the cloud connector express.</value>
        [JsonProperty("fieldDeviceId", DefaultValueHandling = DefaultValueHandling.Include)]
        public Guid FieldDeviceId { get; set; }
    }
}
