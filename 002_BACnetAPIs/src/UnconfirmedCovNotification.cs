/*
 * Builds and sends an unconfirmed change-of-value notification, using the first configured local
 * device as the sender. The constructors gather the subscriber process id, initiating device,
 * monitored object, time remaining and the list of property values. They take either ready stack
 * types or raw numbers and lists that are converted here. Send checks the stack state, converts
 * the addresses, validates the fields, fills a BACnet_UnconfirmedCovNotificationRequest and hands
 * it to a server-side notification object that transmits it. No reply is awaited; any failure is
 * logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BACnetAppFwk;
using BACnet.Client;
using BACnetDataModel;
using BACnet.Server;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetAPIs
{
    public class UnconfirmedCovNotification
    {
        #region Constructor Prototype 1

        /// <summary>
        /// Stores the stack values as given; the subscriber process id and time remaining default
        /// to 0.
        /// </summary>
        public UnconfirmedCovNotification(BACnet_ObjectIdentifier initiatingDeviceId, BACnet_ObjectIdentifier monitoredObjectId, BACnet_UnconfirmedCovNotificationRequestListOfValues listOfValues, uint subsriberProcessId = 0, uint timeRemaining = 0)
        {
            SubsriberProcessId = subsriberProcessId;
            InitiatingDeviceId = initiatingDeviceId;
            MonitoredObjectId = monitoredObjectId;
            TimeRemaining = timeRemaining;
            ListOfValues = listOfValues;
        }

        #endregion

        #region Constructor Prototype 2

        /// <summary>
        /// The initiating device is always built as a Device object identifier from its instance
        /// number, while monitoredObjectType is taken as a raw numeric object type.
        /// </summary>
        public UnconfirmedCovNotification(uint initiatingDeviceInstance, uint monitoredObjectType, uint monitoredObjectInstance, List<BACnet_PropertyValue> listOfPropertyValues, uint subsriberProcessId = 0, uint timeRemaining = 0)
        {
            SubsriberProcessId = subsriberProcessId;
            InitiatingDeviceId = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, initiatingDeviceInstance);
            MonitoredObjectId = new BACnet_ObjectIdentifier(monitoredObjectType, monitoredObjectInstance);
            TimeRemaining = timeRemaining;
            // For a null or empty list, ListOfValues stays null, and nothing is checked until Send
            // validates it.
            if(listOfPropertyValues != null && listOfPropertyValues.Any())
            {
                ListOfValues = new BACnet_UnconfirmedCovNotificationRequestListOfValues();
                ListOfValues.PushAllElements(listOfPropertyValues.ToArray());
            }
        }
        #endregion Constructor Prototype 2

        #region Constructor Prototype 3

        /// <summary>
        /// Like the previous constructor, but each PropertyList entry is converted to a
        /// BACnet_PropertyValue, with PropertyValue wrapped in BACnet_Any and Priority in
        /// BACnet_PropertyValuePriority.
        /// </summary>
        public UnconfirmedCovNotification(uint initiatingDeviceInstance, uint monitoredObjectType, uint monitoredObjectInstance, List<PropertyList> listOfPropertyList, uint subsriberProcessId = 0, uint timeRemaining = 0)
        {
            SubsriberProcessId = subsriberProcessId;
            InitiatingDeviceId = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, initiatingDeviceInstance);
            MonitoredObjectId = new BACnet_ObjectIdentifier(monitoredObjectType, monitoredObjectInstance);
            TimeRemaining = timeRemaining;
            if (listOfPropertyList != null && listOfPropertyList.Any())
            {
                ListOfValues = new BACnet_UnconfirmedCovNotificationRequestListOfValues();
                // Entries are pushed in input order, one element per entry; for example, a list of
                // two PropertyList items gives a two-element ListOfValues.
                foreach (var item in listOfPropertyList)
                {
                    var value = new BACnet_PropertyValue()
                    {
                        PropertyIdentifier = item.PropertyIdentifier,
                        PropertyArrayIndex = item.PropertyArrayIndex, //null or any uint, serialize based on value
                        Value = new BACnet_Any(item.PropertyValue),
                        Priority = new BACnet_PropertyValuePriority(item.Priority)//null or any uint, serialize based on value
                    };
                    ListOfValues.PushElement(value);
                }
            }
        }
        #endregion Constructor Prototype 3
        
        #region send
        /// <summary>
        /// Sends without an explicit source address; the destination is passed on unchanged.
        /// </summary>
        public void Send(Address destinationAddress)
        {
            Send(null,destinationAddress);
        }

        public void Send(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                // Runs before any device lookup, address conversion or validation.
                Helper.CheckStackInitStatus();

                BACnet_ServerUnconfirmedCovNotification serverCovNotification = null;

                // With no configured local devices, serverCovNotification stays null and the
                // CantSend below is thrown.
                if (BACnetConfiguration.BacBoxDevices!= null && BACnetConfiguration.BacBoxDevices.Any())
                {
                    // A null destination becomes a local-network address; any other address is
                    // converted by CommonResources.
                    BACnet_Address bacnetAddressDestination = (destinationAddress == null) ? 
                        new BACnet_Address(BACnet_Address.LocalNetwork) : CommonResources.GetBacnetAddress(destinationAddress);
                    BACnet_Address bacnetAddressSource = CommonResources.GetBacnetAddress(sourceAddress);

                    // Only the first configured device is used as the sender.
                    var device = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();

                    // Validation runs after address conversion, so a bad address fails before a
                    // bad parameter is reported.
                    ValidateAllParameters();

                    // The properties are copied into the request at send time, so changes made
                    // after construction are included.
                    BACnet_UnconfirmedCovNotificationRequest requestConfirmCov = new BACnet_UnconfirmedCovNotificationRequest();
                    requestConfirmCov.SetBACnetSubscriberProcessIdentifier(SubsriberProcessId);
                    requestConfirmCov.SetBACnetInitiatingDeviceIdentifier(InitiatingDeviceId);
                    requestConfirmCov.SetBACnetMonitoredObjectIdentifier(MonitoredObjectId);
                    requestConfirmCov.SetBACnetTimeRemaining(TimeRemaining);
                    requestConfirmCov.SetBACnetListOfValues(ListOfValues);
                    
                    serverCovNotification = BACnet_ServerUnconfirmedCovNotification.NewRequest(bacnetAddressSource, bacnetAddressDestination, device, requestConfirmCov);
                }

                if (serverCovNotification == null)
                {
                    throw new CantSend();
                }
                
                // No reply is expected or returned for this unconfirmed service.
                serverCovNotification.Send();
            }
            catch (Exception ex)
            {
                // The exception is logged, then rethrown unchanged to the caller.
                Logger.WriteLog(ex);
                throw;
            }
        }
        #endregion send
        #region Properties
        public BACnet_ObjectIdentifier InitiatingDeviceId { get; set; }
        public BACnet_UnconfirmedCovNotificationRequestListOfValues ListOfValues { get; set; }
        public BACnet_ObjectIdentifier MonitoredObjectId { get; set; }
        public uint SubsriberProcessId { get; set; }
        public uint TimeRemaining { get; set; }

        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }
        public Address SourceAddress { get; set; }
        public Address DestinationAddress { get; set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Throws InvalidParameter unless the initiating identifier has object type Device, then
        /// has the helpers check both identifiers and the value list.
        /// </summary>
        private void ValidateAllParameters()
        {
            if(InitiatingDeviceId.ObjectType.GetEnumValue() != BACnet_ObjectType.EnumChoice.Device)
            {
                throw new InvalidParameter("The request has invalid parameter: \n Parameter name: InitiatingDeviceId");
            }
            Helper.ValidateObjectIdentifier(InitiatingDeviceId);
            Helper.ValidateObjectIdentifier(MonitoredObjectId);
            Helper.ValidateListOfBACnetPropertyValues(ListOfValues);
        }
        #endregion
    }
}
