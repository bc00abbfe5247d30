using System;

namespace Ellera.Platform.FieldManagement.Models.Telemetry
{
    /// <summary>
    ///     Represents a Rx Practitioner dispensing.
    /// </summary>
    [Serializable]
    public class PremierPractitioner : PremierUserBase
    {
        /// <summary>
        ///     Gets or sets the average weekly hours.
        /// </summary>
        /// <value>The average weekly hours.</value>
        public double AverageWeeklyHours { get; set; }

        /// <summary>
        ///     Gets or sets the total hours.
        /// </summary>
        /// <value>The total hours.</value>
        public double TotalHours { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether [valid license].
        /// </summary>
        /// <value><c>true</c> if [valid license] is valid.</value>
        public bool ValidLicense { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // This restates every base field instead of calling base.ToString, so a field added to
            // or renamed in PremierUserBase must also be changed here. Null GroupCode or SiteId
            // prints as empty text.
            return $"[{UserId}] AverageWeeklyHours = {AverageWeeklyHours}, GroupCode = {GroupCode}, GroupName = \"{GroupName}\", RecordStatus = {RecordStatus}, SiteId = {SiteId}, TotalHours = {TotalHours}, UserStatus = {UserStatus}, ValidLicense = {ValidLicense}";
        }
    }
}
