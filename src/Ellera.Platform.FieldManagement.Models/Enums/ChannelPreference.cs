namespace Ellera.Platform.FieldManagement.Models.Enums
{
    /// <summary>
    /// Communications medium the field device should use to communicate with the field gateway.
    /// </summary>
    public enum ChannelPreference
    {
        /// <summary>
        /// Queued is the zero value, so an unset preference reads as Queued.
        /// </summary>
        Queued = 0,
        Realtime = 1,
        RealtimeWithQueuedFallback = 2,
    }
}
