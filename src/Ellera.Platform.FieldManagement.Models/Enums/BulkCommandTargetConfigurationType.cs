/*
 * Chooses desired or reported configuration as a bulk command's target.
 */
using System;

namespace Ellera.Platform.FieldManagement.Models.Enums
{
    [Serializable]
    public enum BulkCommandTargetConfigurationType
    {
        Desired = 0,
        Reported = 1,
    }
}
