using System;
using Ellera.Platform.FieldManagement.Models.Enums;

namespace Ellera.Platform.FieldManagement.Models.Messages
{
    /// <summary>
    ///     A message sent to a smart device.
    /// </summary>
    [Serializable]
    public class SmartDeviceCommandMessage
    {

        /// <summary>
        ///     Gets or sets the id of this command request received from the IoT Smart Pharmacy service.
        ///     Correlates to a CommandRequest.Id record in the IoT Smart Pharmacy service database.
        /// </summary>
        /// <value>The Id of the CommandRequest record in the IoT Smart Pharmacy service database.</value>
        public Guid? CorrelationId { get; set; }
        
        /// <summary>
        ///     Gets the id of the cloud connector that this command is intended.
        /// </summary>
        /// <value>The cloud connector unique Id (CCId).</value>
        public Guid FieldDeviceId { get; set; }

        /// <summary>
        ///     Gets the software package code.  Required the command is automatically handled by the translator module.
        /// </summary>
        /// <value>The code for this package.</value>
        public string TargetSoftwarePackageCode { get; set; } = string.Empty;

        /// <summary>
        ///     Gets the channel preference; one of <c>BestOff</c> or <c>BestOn</c>.
        ///     Has no effect if a routed message <c>Value</c> is already specified.
        ///     If BestOn, the Cloud Connector Service will choose the best preferred On-Prem channel, if there is one,
        ///     before sending this message to the command queue for this device's associated account.
        ///     If there is no On-Prem channel available, this command will be transmitted over the Cloud channel.
        ///     Any value <c>BestOn</c> or any value other than explicit <c>BestOff</c> will still send the message to
        ///     an On-Prem channel, even when no routed message data is specified.
        /// </summary>
        /// <value>One of <c>ChannelPreference</c> enums.</value>
        public ChannelPreference ChannelPreference { get; set; }
        
        /// <summary>
        ///     The message wrapper; only used when the command is part of Terminal Emulation.
        /// </summary>
        /// <remarks>See <c>RoutedMessageData</c>.</remarks>
        public RoutedMessageData? RoutedMessageData { get; set; }
    }
}
