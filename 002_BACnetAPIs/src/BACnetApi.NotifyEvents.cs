using BACnet;
using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace BACnetAPIs
{
    /// <summary>
    /// BACnet stack API class.
    /// Exposed methods:
    /// <see cref="Init"/> <br/>
    /// <see cref="GetConfiguration"/> <br/>
    /// <see cref="SetConfiguration"/> <br/>
    /// <see cref="Close"/> <br/>
    /// <see cref="ReadBdtResultEvent"/> <br/>
    /// <see cref="WriteBdtResultEvent"/>
    /// <see cref="ReadFdtResultEvent"/> <br/>
    /// <see cref="DeleteFdResultEvent"/> <br/>
    /// All the events declared in this class.
    /// </summary>
    public partial class BACnetApi
    {
        #region Private Methods

        #region Event Subscription Handlers - Outgoing

        /// <summary>
        /// Handles Confirmed COV Notification events raised by stack
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void ConfirmedCovNotificationEventHandler(
            BACnet_ConfirmedCovNotificationRequest requestData, BACnet_Address aSrcAddress,
        BACnet_Address aDstAddress, uint? invokeId)
        {
            // The delegate is copied to a local, so an unsubscribe between the null check and the
            // call cannot null it. Notifications without a source address are dropped.
            var covHandler = ConfirmedCovNotificationEvent;
            if (covHandler == null || aSrcAddress == null)
            {
                return;
            }

            // Convert.ToUInt32 throws if the process identifier or time remaining does not fit in
            // 32 bits. The exception then propagates into the stack callback.
            var covNotif = new ConfirmedCovNotification(
            requestData.GetBACnetInitiatingDeviceIdentifier(),
            requestData.GetBACnetMonitoredObjectIdentifier(), requestData.GetBACnetListOfValues(),
            Convert.ToUInt32(requestData.GetBACnetSubscriberProcessIdentifier()),
            Convert.ToUInt32(requestData.GetBACnetTimeRemaining())) { InvokeId = invokeId };

            // Peer and source share one Address instance, so changing one through the object
            // changes both.
            covNotif.SourceAddress = covNotif.PeerAddress = new Address(aSrcAddress);
            covNotif.DestinationAddress = new Address(aDstAddress);
            covHandler(covNotif);
        }

        /// <summary>
        /// Handles Confirmed Event Notification events raised by stack
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void ConfirmedEventNotificationEventHandler(
            BACnet_ConfirmedEventNotificationRequest requestData, BACnet_Address aSrcAddress,
            BACnet_Address aDstAddress, uint? invokeId)
        {
            var evtNotifHandler = ConfirmedEventNotificationEvent;
            // This handler drops the notification only when there is no subscriber or no source
            // address. All other fields are read without checks.
            if (evtNotifHandler == null || aSrcAddress == null)
            {
                return;
            }
            // Convert throws if the process identifier or notification class does not fit in uint,
            // or if the priority does not fit in a byte (0 to 255).
            var processId = Convert.ToUInt32(requestData.GetBACnetProcessIdentifier());
            var initiatingDev = requestData.InitiatingDeviceIdentifier;
            var eventObj = requestData.EventObjectIdentifier;
            var ts = requestData.TimeStamp;
            var notifyClass = Convert.ToUInt32(requestData.NotificationClass);
            var priority = Convert.ToByte(requestData.Priority);
            // Calling .Value on the event type, notify type and to-state throws
            // InvalidOperationException when the stack supplies no enum value.
            var eventType = requestData.EventType.GetEnumValue().Value;
            var notifyType = requestData.NotifyType.GetEnumValue().Value;
            var toState = requestData.ToState.GetEnumValue().Value;

            // Missing message text is replaced by an empty string, so subscribers never get a null
            // MessageText.
            BACnet_CharacterString messageText = Helper.IsNull(requestData.MessageText)
                    ? new BACnet_CharacterString(string.Empty)
                    : requestData.MessageText;

            var confirmedEventNotification = new ConfirmedEventNotification(processId, initiatingDev, eventObj, ts, notifyClass,
                priority, eventType, notifyType, toState)
            {
                MessageText = messageText,
                AckRequired = (BACnet_Boolean)(bool?)(requestData.AckRequired.HasValue && Convert.ToBoolean(requestData.AckRequired)),
                FromState = requestData.FromState.GetEnumValue(),
                EventValues = requestData.EventValues,
                InvokeId = invokeId
            };

            confirmedEventNotification.SourceAddress = confirmedEventNotification.PeerAddress = new Address(aSrcAddress);
            confirmedEventNotification.DestinationAddress = new Address(aDstAddress);
            evtNotifHandler(confirmedEventNotification);
        }

        /// <summary>
        /// iam handler
        /// </summary>
        /// <param name="iAmRequest">iAmRequest</param>
        /// <param name="aSrcAddress">aSrcAddress</param>
        /// <param name="aDstAddress">aDstAddress</param>
        private void IamHandler(BACnet_IamRequest iAmRequest, BACnet_Address
            aSrcAddress, BACnet_Address aDstAddress)
        {
            // Each validation step returns silently: an invalid vendor id, an object id that is
            // not a device, an invalid max APDU length or invalid segmentation. In any of these
            // cases IamEvent is not raised.
            var vendorId = iAmRequest.GetBACnetVendorId();
            if (!vendorId.IsValid())
            {
                return;
            }
            var objectId = iAmRequest.GetBACnetIAmDeviceIdentifier();
            if (!objectId.IsValid() || objectId.ObjectType.GetEnumValue() !=
                BACnet_ObjectType.EnumChoice.Device)
            {
                return;
            }
            var apduLength = iAmRequest.GetBACnetMaxApduLengthAccepted();
            if (!apduLength.IsValid())
            {
                return;
            }
            var segmentation = iAmRequest.GetBACnetSegmentationSupported();
            if (!segmentation.IsValid())
            {
                return;
            }
            // The local device records the sender (address binding and remote device).
            BACnetConfiguration.BacBoxDevices[0].GetRemoteDevice(aSrcAddress, objectId, apduLength, segmentation, vendorId);
            // The instance and vendor id go through BACnet_Unsigned before narrowing to uint.
            var result = new Iam((uint)(BACnet_Unsigned)objectId.ObjectInstance, (uint)(BACnet_Unsigned)vendorId)
            {
                MaxApduLength = (uint)apduLength,
                Segmentation = (BACnet_Segmentation.EnumChoice)segmentation.GetValue(),
                Address = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value)
            };
            // The source address is the same object as Address, not a copy.
            result.SourceAddress = result.Address;
            // Calling .Value on the network number throws when the destination carries none.
            result.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);

            // The Iam object is built even when there is no subscriber, because validation runs
            // first.
            var iAmHandler = IamEvent;
            if (null != iAmHandler)
            {
                iAmHandler(result);
            }
        }

        /// <summary>
        /// Handlers the Ihave event
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress"> dstAddress</param>
        private void IhaveEventHandler(
           BACnet_IhaveRequest requestData, BACnet_Address aSrcAddress,
           BACnet_Address aDstAddress)
        {
            // Unlike I-Am, I-Have is not validated. The object name is passed on as its string
            // form.
            var res = new Ihave(
            requestData.GetBACnetDeviceIdentifier(), requestData.GetBACnetObjectIdentifier(), requestData.GetBACnetObjectName().ToString());
            // Address and SourceAddress share one instance, built from the MAC and network number.
            res.SourceAddress = res.Address = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            res.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnIhaveEvent(res);
        }

        /// <summary>
        /// Executes the ihave event.
        /// </summary>
        /// <param name="result">Ihave result</param>
        private void OnIhaveEvent(Ihave result)
        {
            // Copying to a local guards against a subscriber being removed between the check and
            // the call.
            var ihaveEvent = IhaveEvent;
            if (null != ihaveEvent)
            {
                ihaveEvent(result);
            }
        }

        /// <summary>
        /// Registers the event
        /// </summary>
        private void RegisterEvents()
        {
            //Confirmed Cov Notification
            ClientConfirmedCovNotification.ClientConfirmedCovNotificationEvent += ConfirmedCovNotificationEventHandler;

            //Unconfirmed Cov Notification
            ClientUnconfirmedCovNotification.ClientUnConfirmedCovNotificationEvent += UnConfirmedCovNotificationEventHandler;

            //Ihave
            ClientIHave.ClientIhaveEvent += IhaveEventHandler;

            //Confirmed Event Notification
            ClientConfirmedEventNotification.ClientConfirmedEventNotificationEvent += ConfirmedEventNotificationEventHandler;

            //Unconfirmed Event Notification
            ClientUnconfirmedEventNotification.ClientUnConfirmedEventNotificationEvent += UnConfirmedEventNotificationEventHandler;

            //Utc Time Synchronization
            BACnet.Server.ServerUtcTimeSynchronization.ServerUtcTimeSyncEvent += UtcTimeSynchronizationEventHandler;

            //Time Synchronization
            BACnet.Server.ServerTimeSynchronization.ServerTimeSyncEvent += TimeSynchronizationEventHandler;

            //Acknowledge Alarm
            BACnet.Server.BACnet_ServerAcknowledgeAlarm.ServerAcknowledgeAlarmRequestEvent += AcknowledgeAlarmRequestEventHandler;

            //Add List Element
            BACnet.Server.BACnet_ServerAddListElement.ServerAddListElementRequestEvent += AddListElementEventHandler;

            //Atomic Read File
            BACnet.Server.BACnet_ServerAtomicReadFile.ServerAtomicReadFileRequestEvent += AtomicReadFileEventHandler;

            //Atomic Write File
            BACnet.Server.BACnet_ServerAtomicWriteFile.ServerAtomicWriteFileRequestEvent += AtomicWriteFileEventHandler;

            //Create Object
            BACnet.Server.BACnet_ServerCreateObject.ServerCreateObjectRequestEvent += CreateObjectEventHandler;

            //Delete Object
            BACnet.Server.BACnet_ServerDeleteObject.ServerDeleteObjectRequestEvent += DeleteObjectEventHandler;

            //Device Communication Control
            BACnet.Server.BACnet_ServerDeviceCommunicationControl.ServerDeviceCommunicationControlRequestEvent += DeviceCommunicationControlEventHandler;

            //Get Alarm Summary
            BACnet.Server.BACnet_ServerGetAlarmSummary.ServerGetAlarmSummaryRequestEvent += GetAlarmSummaryEventHandler;

            //Get Enrollment Summary
            BACnet.Server.BACnet_ServerGetEnrollmentSummary.ServerGetEnrollmentSummaryRequestEvent += GetEnrollmentSummaryEventHandler;

            //Get Event Information
            BACnet.Server.BACnet_ServerGetEventInformation.ServerGetEventInformationRequestEvent += GetEventInformationEventHandler;

            //Life Safety Operation
            BACnet.Server.BACnet_ServerLifeSafetyOperation.ServerLifeSafetyOperationRequestEvent += LifeSafetyOperationEventHandler;

            //Read Property
            BACnet.Server.BACnet_ServerReadProperty.ServerReadReqEvent += ReadPropertyEventHandler;

            //Read Property Multiple
            BACnet.Server.BACnet_ServerReadPropertyMultiple.ServerReadPropertyMultipleRequestEvent += ReadPropertyMultipleEventHandler;

            //Read Range
            BACnet.Server.BACnet_ServerReadRange.ServerReadRangeRequestEvent += ReadRangeEventHandler;

            //Reinitialize Device
            BACnet.Server.BACnet_ServerReinitializeDevice.ServerReinitializeDeviceRequestEvent += ReinitializeDeviceEventHandler;

            //Remove List Element
            BACnet.Server.BACnet_ServerRemoveListElement.ServerRemoveListElementRequestEvent += RemoveListElementEventHandler;

            //Subscribe COV
            BACnet.Server.BACnet_ServerSubscribeCov.ServerSubscribeCovRequestEvent += SubscribeCovEventHandler;

            //Who Has
            BACnet.Server.BACnet_ServerWhoHas.ServerWhoHasEvent += WhoHasEventHandler;

            //Who Is
            BACnet.Server.BACnet_ServerWhoIs.ServerWhoIsEvent += WhoIsEventHandler;

            //I Am
            ClientIAm.ClientIamEvent += IamHandler;

            //Write Property
            BACnet.Server.BACnet_ServerWriteProperty.ServerWritePropertyRequestEvent += WritePropertyEventHandler;

            //Write Property Multiple
            BACnet.Server.BACnet_ServerWritePropertyMultiple.ServerWritePropertyMultipleReqestEvent += WritePropertyMultipleEventHandler;

            //Subscribe Cov Property
            BACnet.Server.BACnet_ServerSubscribeCovProperty.ServerSubscribeCovPropertyRequestEvent += SubscribeCovPropertyEventHandler;

            //Confirmed Private Transfer
            BACnet.Server.BACnet_ServerConfirmedPrivateTransfer.ServerConfirmedPrivateTransferReqEvent += ConfirmedPrivateTransferEventHandler;

            //Unonfirmed Private Transfer
            BACnet.Server.BACnet_ServerUnconfirmedPrivateTransfer.ServerUnconfirmedPrivateTransferEvent += UnconfirmedPrivateTransferEventHandler;

            //Read Bdt result event regiseration
            ReadBdtRequest.readBdtEvent += ReadBdtResultHandler;

            //Read Fdt result event regiseration
            ReadFdtRequest.readFdtEvent += ReadFdtResultHandler;

            //Write Bdt result event regiseration
            WriteBdtRequest.writeBdtAckEvent += WriteBdtResultHandler;

            //Delete foreign device entry result event registration
            DeleteForeignDeviceEntry.deleteForeignDeviceEntryEvent += DeleteForeignDeviceEntryHandler;
        }

        /// <summary>
        /// Sends the time sync request to user.
        /// </summary>
        /// <param name="time">The time.</param>
        /// <param name="aSrcAddress">The source address.</param>
        /// <param name="isUtcRequest">Utc time sync request send from server to user</param>
        /// <param name="aDstAddress">The destination address.</param>
        private void SendTimeSyncRequestToUser(
            BACnet_DateTime time, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, bool isUtcRequest)
        {
            // With no TimeSyncEvent subscriber, no TimeSynchronization object is built.
            var timeSyncHandler = TimeSyncEvent;
            if (null == timeSyncHandler)
            {
                return;
            }
            // Peer, source and destination each get their own Address object here, unlike the
            // confirmed notification handlers, where peer and source share one.
            var timeSync = new TimeSynchronization(time, isUtcRequest)
            {
                PeerAddress = new Address(aSrcAddress),
                SourceAddress = new Address(aSrcAddress),
                DestinationAddress = new Address(aDstAddress),
            };
            timeSyncHandler(timeSync);
        }

        /// <summary>
        /// Time synchronization event handler
        /// </summary>
        /// <param name="requestData">RequestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        private void TimeSynchronizationEventHandler(
            BACnet_TimeSynchronizationRequest requestData, BACnet_Address aSrcAddress,
            BACnet_Address aDstAddress)
        {
            // A plain time synchronization request is marked non-UTC. The UTC variant passes true
            // through the same method.
            SendTimeSyncRequestToUser(requestData.Time, aSrcAddress, aDstAddress, false);
        }

        /// <summary>
        /// Handle Unconfirmed COV notification
        /// </summary>
        /// <param name="requestData">The request data.</param>
        /// <param name="aSrcAddress">The source address.</param>
        /// <param name="aDstAddress">The destination address.</param>
        private void UnConfirmedCovNotificationEventHandler(
            BACnet_UnconfirmedCovNotificationRequest requestData, BACnet_Address
            aSrcAddress, BACnet_Address aDstAddress)
        {
            var covHandler = UnconfirmedCovNotificationEvent;
            if (null != covHandler)
            {
                // This follows the confirmed COV handler, except that a null source address is not
                // filtered out and no invoke id is set.
                var covNotif = new UnconfirmedCovNotification(requestData.GetBACnetInitiatingDeviceIdentifier(),
                    requestData.GetBACnetMonitoredObjectIdentifier(), requestData.GetBACnetListOfValues(),
                    Convert.ToUInt32(requestData.GetBACnetSubscriberProcessIdentifier()),
                    Convert.ToUInt32(requestData.GetBACnetTimeRemaining()))
                {
                    PeerAddress = new Address(aSrcAddress),
                    SourceAddress = new Address(aSrcAddress),
                    DestinationAddress = new Address(aDstAddress),
                };
                covHandler(covNotif);
            }
        }

        /// <summary>
        /// Handle UnConfirmed EventNotification request
        /// </summary>
        /// <param name="requestData">The request data.</param>
        /// <param name="aSrcAddress">The source address.</param>
        /// <param name="aDstAddress">The destination address.</param>
        private void UnConfirmedEventNotificationEventHandler(
            BACnet_UnconfirmedEventNotificationRequest requestData, BACnet_Address
                aSrcAddress, BACnet_Address aDstAddress)
        {
            var evtNotifHandler = UnconfirmedEventNotificationEvent;
            if (evtNotifHandler == null)
            {
                return;
            }
            // The conversions and .Value calls have the same overflow and missing-value rules as
            // the confirmed event handler.
            var processId = Convert.ToUInt32(requestData.GetBACnetProcessIdentifier());
            var initiatingDev = requestData.InitiatingDeviceIdentifier;
            var eventObj = requestData.EventObjectIdentifier;
            var ts = requestData.TimeStamp;
            var notifyClass = Convert.ToUInt32(requestData.NotificationClass);
            var priority = Convert.ToByte(requestData.Priority);
            var eventType = requestData.EventType.GetEnumValue().Value;
            var notifyType = requestData.NotifyType.GetEnumValue().Value;
            var toState = requestData.ToState.GetEnumValue().Value;

            BACnet_CharacterString messageText = Helper.IsNull(requestData.MessageText)
                    ? new BACnet_CharacterString(string.Empty)
                    : requestData.MessageText;

            var unconfirmedEventNotification = new UnconfirmedEventNotification(processId, initiatingDev, eventObj, ts,
                notifyClass, priority, eventType, notifyType, toState)
            {
                MessageText = messageText,
                AckRequired = (BACnet_Boolean)(bool?)(requestData.AckRequired.HasValue && Convert.ToBoolean(requestData.AckRequired)),
                FromState = requestData.FromState.GetEnumValue(),
                EventValues = requestData.EventValues,
                PeerAddress = new Address(aSrcAddress),
                SourceAddress = new Address(aSrcAddress),
                DestinationAddress = new Address(aDstAddress),
            };
            evtNotifHandler(unconfirmedEventNotification);
        }

        /// <summary>
        /// Removes the confirmed unsolicited events as we no longer listening for thouse events
        /// </summary>
        private void UnRegisterConfirmedRequests()
        {
            // Clears every host subscriber of the confirmed notification events. After Close the
            // host must subscribe again to receive them.
            var evtNotifHandler = ConfirmedEventNotificationEvent;
            if (null != evtNotifHandler)
            {
                // The invocation list is taken from a snapshot, so removing items while looping
                // does not change the collection being walked.
                foreach (var item in evtNotifHandler.GetInvocationList())
                {
                    ConfirmedEventNotificationEvent -= (ConfirmedEventNotificationHandler)item;
                }
            }

            var covHandler = ConfirmedCovNotificationEvent;
            if (null != covHandler)
            {
                foreach (var item in covHandler.GetInvocationList())
                {
                    ConfirmedCovNotificationEvent -= (ConfirmedCovNotificationHandler)item;
                }
            }
        }

        /// <summary>
        /// UnRegister the events
        /// </summary>
        private void UnRegisterEvents()
        {
            //Acknowledge Alarm
            BACnet.Server.BACnet_ServerAcknowledgeAlarm.ServerAcknowledgeAlarmRequestEvent -= AcknowledgeAlarmRequestEventHandler;

            //Add List Element
            BACnet.Server.BACnet_ServerAddListElement.ServerAddListElementRequestEvent -= AddListElementEventHandler;

            //Atomic Read File
            BACnet.Server.BACnet_ServerAtomicReadFile.ServerAtomicReadFileRequestEvent -= AtomicReadFileEventHandler;

            //Atomic Write File
            BACnet.Server.BACnet_ServerAtomicWriteFile.ServerAtomicWriteFileRequestEvent -= AtomicWriteFileEventHandler;

            //Create Object
            BACnet.Server.BACnet_ServerCreateObject.ServerCreateObjectRequestEvent -= CreateObjectEventHandler;

            //Delete Object
            BACnet.Server.BACnet_ServerDeleteObject.ServerDeleteObjectRequestEvent -= DeleteObjectEventHandler;

            //Device Communication Control
            BACnet.Server.BACnet_ServerDeviceCommunicationControl.ServerDeviceCommunicationControlRequestEvent -= DeviceCommunicationControlEventHandler;

            //Get Alarm Summary
            BACnet.Server.BACnet_ServerGetAlarmSummary.ServerGetAlarmSummaryRequestEvent -= GetAlarmSummaryEventHandler;

            //Get Enrollment Summary
            BACnet.Server.BACnet_ServerGetEnrollmentSummary.ServerGetEnrollmentSummaryRequestEvent -= GetEnrollmentSummaryEventHandler;

            //Get Event Information
            BACnet.Server.BACnet_ServerGetEventInformation.ServerGetEventInformationRequestEvent -= GetEventInformationEventHandler;

            //Life Safety Operation
            BACnet.Server.BACnet_ServerLifeSafetyOperation.ServerLifeSafetyOperationRequestEvent -= LifeSafetyOperationEventHandler;

            //Read Property
            BACnet.Server.BACnet_ServerReadProperty.ServerReadReqEvent -= ReadPropertyEventHandler;

            //Read Property Multiple
            BACnet.Server.BACnet_ServerReadPropertyMultiple.ServerReadPropertyMultipleRequestEvent -= ReadPropertyMultipleEventHandler;

            //Read Range
            BACnet.Server.BACnet_ServerReadRange.ServerReadRangeRequestEvent -= ReadRangeEventHandler;

            //Reinitialize Device
            BACnet.Server.BACnet_ServerReinitializeDevice.ServerReinitializeDeviceRequestEvent -= ReinitializeDeviceEventHandler;

            //Remove List Element
            BACnet.Server.BACnet_ServerRemoveListElement.ServerRemoveListElementRequestEvent -= RemoveListElementEventHandler;

            //Subscribe COV
            BACnet.Server.BACnet_ServerSubscribeCov.ServerSubscribeCovRequestEvent -= SubscribeCovEventHandler;

            //Subscribe Cov Property
            BACnet.Server.BACnet_ServerSubscribeCovProperty.ServerSubscribeCovPropertyRequestEvent -= SubscribeCovPropertyEventHandler;

            //Write Property
            BACnet.Server.BACnet_ServerWriteProperty.ServerWritePropertyRequestEvent -= WritePropertyEventHandler;

            //Write Property Multiple
            BACnet.Server.BACnet_ServerWritePropertyMultiple.ServerWritePropertyMultipleReqestEvent -= WritePropertyMultipleEventHandler;

            //Confirmed Cov Notification
            ClientConfirmedCovNotification.ClientConfirmedCovNotificationEvent -= ConfirmedCovNotificationEventHandler;

            //Confirmed Event Notification
            ClientConfirmedEventNotification.ClientConfirmedEventNotificationEvent -= ConfirmedEventNotificationEventHandler;

            //Ihave
            ClientIHave.ClientIhaveEvent -= IhaveEventHandler;

            //Unconfirmed Cov Notification
            ClientUnconfirmedCovNotification.ClientUnConfirmedCovNotificationEvent -= UnConfirmedCovNotificationEventHandler;

            //Unconfirmed Event Notification
            ClientUnconfirmedEventNotification.ClientUnConfirmedEventNotificationEvent -= UnConfirmedEventNotificationEventHandler;

            //Time Synchronization
            BACnet.Server.ServerTimeSynchronization.ServerTimeSyncEvent -= TimeSynchronizationEventHandler;

            //Utc Time Synchronization
            BACnet.Server.ServerUtcTimeSynchronization.ServerUtcTimeSyncEvent -= UtcTimeSynchronizationEventHandler;

            //Confirmed Private Transfer
            BACnet.Server.BACnet_ServerConfirmedPrivateTransfer.ServerConfirmedPrivateTransferReqEvent -= ConfirmedPrivateTransferEventHandler;

            //Unonfirmed Private Transfer
            BACnet.Server.BACnet_ServerUnconfirmedPrivateTransfer.ServerUnconfirmedPrivateTransferEvent -= UnconfirmedPrivateTransferEventHandler;

            //Ihave event removal
            var ihaveEventHandler = IhaveEvent;
            // After Close, IHave subscribers are dropped the same way as the notification
            // subscribers.
            if (null != ihaveEventHandler)
            {
                foreach (var item in ihaveEventHandler.GetInvocationList())
                {
                    IhaveEvent -= (IhaveHandler)item;
                }
            }

            // I-Am subscribers of this instance are cleared as well.
            var iamEventHandler = IamEvent;

            if (null != iamEventHandler)
            {
                foreach (var item in iamEventHandler.GetInvocationList())
                {
                    IamEvent -= (IamDeviceHandler)item;
                }
            }

            //I Am - no longer expecting I-Am responses for the requests
            ClientIAm.ClientIamEvent -= IamHandler;

            //Who Is
            BACnet.Server.BACnet_ServerWhoIs.ServerWhoIsEvent -= WhoIsEventHandler;

            //Who Has
            BACnet.Server.BACnet_ServerWhoHas.ServerWhoHasEvent -= WhoHasEventHandler;

            //BACnet stack events
            //Read Bdt result event un-regiseration
            ReadBdtRequest.readBdtEvent -= ReadBdtResultHandler;

            //Read Fdt result event un-regiseration
            ReadFdtRequest.readFdtEvent -= ReadFdtResultHandler;

            //Write Bdt result event  un regiseration
            WriteBdtRequest.writeBdtAckEvent -= WriteBdtResultHandler;

            //Delete Fd result event un registration
            DeleteForeignDeviceEntry.deleteForeignDeviceEntryEvent -= DeleteForeignDeviceEntryHandler;
            // The stack handlers are detached above, before the host subscribers are cleared here.
            // The unconfirmed subscribers go first, then the confirmed ones.
            UnRegisterUnConfirmedRequests();
            UnRegisterConfirmedRequests();
        }

        /// <summary>
        /// Removes the unconfirmed unsolicited events as we no longer listening for those events
        /// </summary>
        private void UnRegisterUnConfirmedRequests()
        {
            // Time sync subscribers are cleared in this method too, even though time sync is not a
            // notification event.
            var evtNotifHandler = UnconfirmedEventNotificationEvent;
            if (null != evtNotifHandler)
            {
                foreach (var item in evtNotifHandler.GetInvocationList())
                {
                    UnconfirmedEventNotificationEvent -= (UnconfirmedEventNotificationHandler)item;
                }
            }
            var covHandler = UnconfirmedCovNotificationEvent;
            if (null != covHandler)
            {
                foreach (var item in covHandler.GetInvocationList())
                {
                    UnconfirmedCovNotificationEvent -= (UnconfirmedCovNotificationHandler)item;
                }
            }
            var synchHandler = TimeSyncEvent;
            if (null != synchHandler)
            {
                foreach (var item in synchHandler.GetInvocationList())
                {
                    TimeSyncEvent -= (TimeSyncHandler)item;
                }
            }
        }

        /// <summary>
        /// Copies the embedded stack configuration into a memory stream.
        /// </summary>
        private Stream UpdateMacAddress()
        {
            Stream ms = null;
            // The resource name is the executing assembly name, a dot, and the file name. For
            // example, an assembly named BACnetAPIs gives "BACnetAPIs.BasoscopeStackConf.xml".
            // When that resource is absent, the method returns null.
            using (var ioStream = GetType().Assembly.GetManifestResourceStream(Assembly.GetExecutingAssembly().GetName().Name + "." + FILE_CONFIG_XML))
            {
                if (ioStream != null)
                {
                    // The data is copied into memory because the resource stream is disposed when
                    // the using block ends.
                    ms = new MemoryStream();
                    ioStream.CopyTo(ms);
                }
            }

            return ms;
        }

        /// <summary>
        /// Utc time synchronization event handler
        /// </summary>
        /// <param name="requestData">RequestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        private void UtcTimeSynchronizationEventHandler(
            BACnet_UtcTimeSynchronizationRequest requestData, BACnet_Address aSrcAddress,
            BACnet_Address aDstAddress)
        {
            // The UTC variant sets isUtcRequest to true. Everything else matches the plain time
            // sync path.
            SendTimeSyncRequestToUser(requestData.Time, aSrcAddress, aDstAddress, true);
        }

        /// <summary>
        /// Read Bdt result handler
        /// </summary>
        /// <param name="result">the read bdt result</param>
        /// <param name="isSuccessful">true read bdt request is successful; false otherwise</param>
        private void ReadBdtResultHandler(BdtEntry[] result, bool isSuccessful)
        {
            // The BDT, FDT and delete results are forwarded only when the host has subscribed.
            // Otherwise they are dropped.
            var readBdtResultHandler = ReadBdtResultEvent;
            if (null != readBdtResultHandler)
            {
                readBdtResultHandler(result, isSuccessful);
            }
        }

        /// <summary>
        /// Read Fdt result handler
        /// </summary>
        /// <param name="result">the read fdt result</param>
        /// <param name="isSuccessful">true read fdt request is successful; false otherwise</param>
        private void ReadFdtResultHandler(ForeignDeviceEntry[] result, bool isSuccessful)
        {
            var readFdtResultEvent = ReadFdtResultEvent;
            if (null != readFdtResultEvent)
            {
                readFdtResultEvent(result, isSuccessful);
            }
        }

        /// <summary>
        /// Handler for the write bdt reult event
        /// </summary>
        /// <param name="isSuccessful">true write bdt request is successful; false otherwise</param>
        private void WriteBdtResultHandler(bool isSuccessful)
        {
            var writeBdtResultEvent = WriteBdtResultEvent;
            if (null != writeBdtResultEvent)
            {
                writeBdtResultEvent(isSuccessful);
            }
        }

        /// <summary>
        /// Handler for the delete foreign device entry result event
        /// </summary>
        /// <param name="isSuccessful">true delete request is successful; false otherwise</param>
        private void DeleteForeignDeviceEntryHandler(bool isSuccessful)
        {
            var deleteFdResultEvent = DeleteFdResultEvent;
            if (null != deleteFdResultEvent)
            {
                deleteFdResultEvent(isSuccessful);
            }
        }
        #endregion
        #endregion
    }
}
