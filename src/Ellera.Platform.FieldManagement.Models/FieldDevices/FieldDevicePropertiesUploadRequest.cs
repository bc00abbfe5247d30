using System;
using MessagePack;
using Newtonsoft.Json;

namespace Ellera.Platform.FieldManagement.Models
{
    /// <summary>
    ///     Contains the Cloud Connector /Field Device Id and source (cloud connector express module) Id, and the detailed
    ///     properties data contained in the request.
    /// </summary>
    [Serializable]
    public class FieldDevicePropertiesUploadRequest : FieldDevicePropertiesBase
    {
    }
}
