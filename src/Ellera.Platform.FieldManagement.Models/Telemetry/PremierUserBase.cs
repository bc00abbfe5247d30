namespace Ellera.Platform.FieldManagement.Models.Telemetry
{
    /// <summary>
    ///     User information base class for Premier FutureRx.
    /// </summary>
    public abstract class PremierUserBase
    {
        /// <summary>
        ///     Gets or sets the code of the group.
        /// </summary>
        /// <value>The code of the group.</value>
        public int? GroupCode { get; set; }

        /// <summary>
        ///     Gets or sets the name of the group.
        /// </summary>
        /// <value>The name of the group.</value>
        public string GroupName { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the record status.
        /// </summary>
        /// <value>The record status.</value>
        public int RecordStatus { get; set; }

        /// <summary>
        ///     Gets or sets the site code.
        /// </summary>
        /// <value>The site code.</value>
        public int? SiteId { get; set; }

        /// <summary>
        ///     Gets or sets the user code.
        /// </summary>
        /// <value>The user code.</value>
        public int UserId { get; set; }

        /// <summary>
        ///     Gets or sets the status of the user.
        /// </summary>
        /// <value>The status of the user.</value>
        public int UserStatus { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // PremierUser does not override this, so its email, names, phone numbers and other own
            // fields never appear in its string form. Example: "[12] GroupCode = , GroupName = "",
            // RecordStatus = 0, SiteId = , UserStatus = 1".
            return $"[{UserId}] GroupCode = {GroupCode}, GroupName = \"{GroupName}\", RecordStatus = {RecordStatus}, SiteId = {SiteId}, UserStatus = {UserStatus}";
        }
    }
}
