using System;
using BACnetDataModel;

namespace BACnetAPIs
{
    /// <summary>
    /// Common data of an event notification
    /// </summary>
    public abstract class EventNotificationsData : IRequest, IServiceParameters
    {
        /// <summary>
        /// Whether the notification must be acknowledged
        /// </summary>
        public BACnet_Boolean AckRequired { get; set; }

        /// <summary>
        /// Object that raised the event
        /// </summary>
        public BACnet_ObjectIdentifier EventObjectIdentifier { get; set; }

        /// <summary>
        /// Event type
        /// </summary>
        public BACnet_EventType.EnumChoice EventType { get; set; }

        /// <summary>
        /// Event values
        /// </summary>
        public BACnet_NotificationParameters EventValues { get; set; }

        /// <summary>
        /// Event state before the transition
        /// </summary>
        public BACnetEventState.EnumChoice? FromState { get; set; }

        /// <summary>
        /// Device that initiated the notification
        /// </summary>
        public BACnet_ObjectIdentifier InitiatingDeviceIdentifier { get; set; }

        /// <summary>
        /// Invoke id for confirmed request
        /// </summary>
        public uint? InvokeId { get; set; }

        /// <summary>
        /// Message text
        /// </summary>
        public BACnet_CharacterString MessageText { get; set; }

        /// <summary>
        /// Notification class
        /// </summary>
        public uint NotificationClass { get; set; }

        /// <summary>
        /// Notify type
        /// </summary>
        public BACnet_NotifyType.EnumChoice NotifyType { get; set; }

        /// <summary>
        /// Network address of the peer
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        /// <summary>
        /// Source address
        /// </summary>
        public Address SourceAddress { get; set; }

        /// <summary>
        /// Destination address to send service
        /// </summary>
        public Address DestinationAddress { get; set; }

        /// <summary>
        /// Priority of event
        /// </summary>
        public byte Priority { get; set; }

        /// <summary>
        /// Process identifier
        /// </summary>
        public uint ProcessIdentifier { get; set; }

        /// <summary>
        /// Timestamp of event
        /// </summary>
        public BACnet_TimeStamp TimeStamp { get; set; }

        /// <summary>
        /// Event state after the transition
        /// </summary>
        public BACnetEventState.EnumChoice ToState { get; set; }

        /// <summary>
        /// Apdu configration
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }

        /// <summary>
        /// Protected, so instances exist only as subclasses such as ConfirmedEventNotification or
        /// EventInformationData.
        /// </summary>
        protected EventNotificationsData()
        {
        }
    }
}
