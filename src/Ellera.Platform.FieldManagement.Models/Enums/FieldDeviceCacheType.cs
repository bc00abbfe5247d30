/*
 * Names the kinds of field device cache entries, with explicit values starting at All = 0.
 */
using System;

namespace Ellera.Platform.FieldManagement.Models.Enums
{
    [Serializable]
    public enum FieldDeviceCacheType
    {
        All = 0,
        Configuration = 1,
        Claims = 2,
        CloudConnectorId = 3,
        AuthFieldClientProfile = 4,
        FieldDevice = 5,
    }
}
