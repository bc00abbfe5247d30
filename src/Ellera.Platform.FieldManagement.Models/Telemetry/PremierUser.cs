using System;

namespace Ellera.Platform.FieldManagement.Models.Telemetry
{
    /// <summary>
    ///     User information from Premier FutureRx.
    /// </summary>
    [Serializable]
    public class PremierUser : PremierUserBase
    {
        /// <summary>
        ///     Gets or sets the accounts (this user worked in the past year).
        /// </summary>
        /// <value>The accounts.</value>
        public int Accounts { get; set; }

        /// <summary>
        ///     Gets or sets the appointments count (this user worked in the past 24 hours).
        /// </summary>
        /// <value>The appointments.</value>
        public int Appointments { get; set; }

        /// <summary>
        ///     Gets or sets the email.
        /// </summary>
        /// <value>The email.</value>
        public string Email { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the created tc.
        /// </summary>
        /// <value>The created tc.</value>
        public DateTimeOffset Created { get; set; }

        /// <summary>
        ///     Gets or sets the created utc.
        /// </summary>
        /// <value>The created utc.</value>
        public DateTimeOffset CreatedUtc { get; set; }

        /// <summary>
        ///     Gets or sets the hpii validated.
        /// </summary>
        /// <value>The hpii validated.</value>
        public DateTimeOffset? HPIIValidated { get; set; }

        /// <summary>
        ///     Gets or sets the hpii validated utc.
        /// </summary>
        /// <value>The hpii validated utc.</value>
        public DateTimeOffset? HPIIValidatedUtc { get; set; }

        /// <summary>
        ///     Gets or sets the erx id.
        /// </summary>
        /// <value>The erx id.</value>
        public string ErxId { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the first name.
        /// </summary>
        /// <value>The first name.</value>
        public string FirstName { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the hpii.
        /// </summary>
        /// <value>The hpii.</value>
        public string HPII { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the inactive date.
        /// </summary>
        /// <value>The inactive date.</value>
        public DateTimeOffset? InactiveDate { get; set; }

        /// <summary>
        ///     Gets or sets the inactive date utc.
        /// </summary>
        /// <value>The inactive date utc.</value>
        public DateTimeOffset? InactiveDateUtc { get; set; }

        /// <summary>
        ///     Gets or sets the mobile phone.
        /// </summary>
        /// <value>The mobile phone.</value>
        public string MobilePhone { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the phone.
        /// </summary>
        /// <value>The phone.</value>
        public string Phone { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the prescriber no.
        /// </summary>
        /// <value>The prescriber no.</value>
        public string PrescriberNo { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the provider no.
        /// </summary>
        /// <value>The provider no.</value>
        public string ProviderNo { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the registration no.
        /// </summary>
        /// <value>The registration no.</value>
        public string RegistrationNo { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the surname.
        /// </summary>
        /// <value>The surname.</value>
        public string Surname { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the thumbprint.
        /// </summary>
        /// <value>The thumbprint.</value>
        public string Thumbprint { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the title code.
        /// </summary>
        /// <value>The title code.</value>
        public int? TitleCode { get; set; }

        /// <summary>
        ///     Gets or sets the name of the title.
        /// </summary>
        /// <value>The name of the title.</value>
        public string TitleName { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the updated.
        /// </summary>
        /// <value>The updated.</value>
        public DateTimeOffset? Updated { get; set; }

        /// <summary>
        ///     Gets or sets the updated utc.
        /// </summary>
        /// <value>The updated utc.</value>
        public DateTimeOffset? UpdatedUtc { get; set; }
    }
}
