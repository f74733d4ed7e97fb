using BACnet;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace BACnetAPIs
{
    /// <summary>
    /// BACnet stack API class.
    /// </summary>
    public partial class BACnetApi
    {
        #region Events

        /// <summary>
        /// Event to be invoked for Acknowledge Alarm service
        /// </summary>
        public event AcknowledgeAlarmHandler AcknowledgeAlarmEvent;

        /// <summary>
        /// Event to be invoked for Add List Element service
        /// </summary>
        public event AddListElementHandler AddListElementEvent;

        /// <summary>
        /// Event to be invoked for Atomic Read File service
        /// </summary>
        public event AtomicReadFileHandler AtomicReadFileEvent;

        /// <summary>
        /// Event to be invoked for Atomic Write File service
        /// </summary>
        public event AtomicWriteFileHandler AtomicWriteFileEvent;

        /// <summary>
        /// Event to be invoked for Create Object service
        /// </summary>
        public event CreateObjectHandler CreateObjectEvent;

        /// <summary>
        /// Event to be invoked for Delete Object service
        /// </summary>
        public event DeleteObjectHandler DeleteObjectEvent;

        /// <summary>
        /// Event to be invoked for Device Communication Control service
        /// </summary>
        public event DeviceCommunicationControlHandler DeviceCommunicationControlEvent;

        /// <summary>
        /// Event to be invoked for Get Alarm Summary service
        /// </summary>
        public event GetAlarmSummaryHandler GetAlarmSummaryEvent;

        /// <summary>
        /// Event to be invoked for Get Enrollment Summary service
        /// </summary>
        public event GetEnrollmentSummaryHandler GetEnrollmentSummaryEvent;

        /// <summary>
        /// Event to be invoked for Get Event Information service
        /// </summary>
        public event GetEventInformationHandler GetEventInformationEvent;

        /// <summary>
        /// Event to be invoked for Life Safety Operation service
        /// </summary>
        public event LifeSafetyOperationHandler LifeSafetyOperationEvent;

        /// <summary>
        /// Event to be invoked for Read Property service
        /// </summary>
        public event ReadPropertyHandler ReadPropertyEvent;

        /// <summary>
        /// Event to be invoked for Read Property Multiple service
        /// </summary>
        public event ReadPropertyMultipleHandler ReadPropertyMultipleEvent;

        /// <summary>
        /// Event to be invoked for Read Range service
        /// </summary>
        public event ReadRangeHandler ReadRangeEvent;

        /// <summary>
        /// Event to be invoked for Reinitialize Device service
        /// </summary>
        public event ReinitializeDeviceHandler ReinitializeDeviceEvent;

        /// <summary>
        /// Event to be invoked for Remove List Element service
        /// </summary>
        public event RemoveListElementHandler RemoveListElementEvent;

        /// <summary>
        /// Event to be invoked for Subscribe to COV service
        /// </summary>
        public event SubscribeCovHandler SubscribeCovEvent;

        /// <summary>
        /// Event to be invoked for Subscribe to COV property service
        /// </summary>
        public event SubscribeCovPropertyHandler SubscribeCovPropertyEvent;

        /// <summary>
        /// Event to be invoked for Who has service
        /// </summary>
        public event WhoHasHandler WhoHasEvent;

        /// <summary>
        /// Event to be invoked for Who is service
        /// </summary>
        public event WhoIsHandler WhoIsEvent;

        /// <summary>
        /// Event to be invoked for Write Property Service
        /// </summary>
        public event WritePropertyHandler WritePropertyEvent;

        /// <summary>
        /// Event to be invoked for Write Property Multiple service
        /// </summary>
        public event WritePropertyMultipleHandler WritePropertyMultipleEvent;
        #endregion

        #region Delegates

        /// <summary>
        /// AcknowledgeAlarm handler
        /// </summary>
        /// <param name="acknowledgeAlarmData">acknowledgeAlarmData</param>
        public delegate void AcknowledgeAlarmHandler(AcknowledgeAlarm acknowledgeAlarmData);

        /// <summary>
        /// AddListElement handler
        /// </summary>
        /// <param name="addListElementData">addListElementData</param>
        public delegate void AddListElementHandler(AddListElement addListElementData);

        /// <summary>
        /// AtomicReadFile handler
        /// </summary>
        /// <param name="atomicReadFileData">atomicReadFileData</param>
        public delegate void AtomicReadFileHandler(AtomicReadFile atomicReadFileData);

        /// <summary>
        /// AtomicWriteFile handler
        /// </summary>
        /// <param name="atomicWriteFileData">atomicWriteFileData</param>
        public delegate void AtomicWriteFileHandler(AtomicWriteFile atomicWriteFileData);

        /// <summary>
        /// ConfirmedPrivateTransfer handler
        /// </summary>
        /// <param name="cptData">cptData</param>
        public delegate void ConfirmedPrivateTransferHandler(ConfirmedPrivateTransfer cptData);

        /// <summary>
        /// CreateObject handler
        /// </summary>
        /// <param name="createObjectData">createObjectData</param>
        public delegate void CreateObjectHandler(CreateObject createObjectData);

        /// <summary>
        /// DeleteObject handler
        /// </summary>
        /// <param name="deleteObjectData">deleteObjectData</param>
        public delegate void DeleteObjectHandler(DeleteObject deleteObjectData);

        /// <summary>
        /// DeviceCommunicationControl handler
        /// </summary>
        /// <param name="deviceCommunicationControlData">deviceCommunicationControlData</param>
        public delegate void DeviceCommunicationControlHandler(DeviceCommunicationControl deviceCommunicationControlData);

        /// <summary>
        /// GetAlarmSummary handler
        /// </summary>
        /// <param name="getAlarmSummary">getAlarmSummary</param>
        public delegate void GetAlarmSummaryHandler(GetAlarmSummary getAlarmSummary);

        /// <summary>
        /// GetEnrollmentSummary handler
        /// </summary>
        /// <param name="getEnrollmentSummary">getEnrollmentSummary</param>
        public delegate void GetEnrollmentSummaryHandler(GetEnrollmentSummary getEnrollmentSummary);

        /// <summary>
        /// GetEventInformation handler
        /// </summary>
        /// <param name="getEventInformation">getEventInformation</param>
        public delegate void GetEventInformationHandler(GetEventInformation getEventInformation);

        /// <summary>
        /// LifeSafetyOperation handler
        /// </summary>
        /// <param name="lifeSafetyOperation">lifeSafetyOperation</param>
        public delegate void LifeSafetyOperationHandler(LifeSafetyOperation lifeSafetyOperation);

        /// <summary>
        /// ReadProperty handler
        /// </summary>
        /// <param name="readPropertyData">readPropertyData</param>
        public delegate void ReadPropertyHandler(ReadProperty readPropertyData);

        /// <summary>
        /// ReadPropertyMultiple handler
        /// </summary>
        /// <param name="readPropertyMultipleData">readPropertyMultipleData</param>
        public delegate void ReadPropertyMultipleHandler(ReadPropertyMultiple readPropertyMultipleData);

        /// <summary>
        /// ReadRange handler
        /// </summary>
        /// <param name="readRange">readRange</param>
        public delegate void ReadRangeHandler(ReadRange readRange);

        /// <summary>
        /// ReinitializeDevice handler
        /// </summary>
        /// <param name="reinitializeDevice">reinitializeDevice</param>
        public delegate void ReinitializeDeviceHandler(ReinitializeDevice reinitializeDevice);

        /// <summary>
        /// RemoveListElement handler
        /// </summary>
        /// <param name="removeListElement">removeListElement</param>
        public delegate void RemoveListElementHandler(RemoveListElement removeListElement);

        /// <summary>
        /// SubscribeCov handler
        /// </summary>
        /// <param name="subscribeCov">subscribeCov</param>
        public delegate void SubscribeCovHandler(SubscribeCov subscribeCov);

        /// <summary>
        /// SubscribeCovProperty handler
        /// </summary>
        /// <param name="subscribeCovProperty">subscribeCovProperty</param>
        public delegate void SubscribeCovPropertyHandler(SubscribeCovProperty subscribeCovProperty);

        /// <summary>
        /// UnconfirmedPrivateTransfer handler
        /// </summary>
        /// <param name="ucptData">ucptData</param>
        public delegate void UnconfirmedPrivateTransferHandler(UnconfirmedPrivateTransfer ucptData);

        /// <summary>
        /// WhoHas handler
        /// </summary>
        /// <param name="whoHasData">whoHasData</param>
        public delegate void WhoHasHandler(WhoHas whoHasData);

        /// <summary>
        /// WhoIs handler
        /// </summary>
        /// <param name="whoIsData">whoIsData</param>
        public delegate void WhoIsHandler(WhoIs whoIsData);

        /// <summary>
        /// WriteProperty handler
        /// </summary>
        /// <param name="writePropertyData">writePropertyData</param>
        public delegate void WritePropertyHandler(WriteProperty writePropertyData);

        /// <summary>
        /// WritePropertyMultiple handler
        /// </summary>
        /// <param name="writePropertyMultipleData">writePropertyMultipleData</param>
        public delegate void WritePropertyMultipleHandler(WritePropertyMultiple writePropertyMultipleData);

        #endregion

        #region Event Subscription Handlers - Incoming

        #region Service Handlers
        /// <summary>
        /// Acknowledge Alrm event handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void AcknowledgeAlarmRequestEventHandler(BACnet_AcknowledgeAlarmRequest requestData,
            BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            // The process identifier goes through BACnet_Unsigned before narrowing to uint. The
            // other fields pass through unconverted.
            var acknowledgeAlarm = new AcknowledgeAlarm(
                (uint)(BACnet_Unsigned)requestData.AcknowledgingProcessIdentifier,
                requestData.EventObjectIdentifier, requestData.EventStateAcknowledged,
                requestData.TimeStamp,
                requestData.AcknowledgmentSource, requestData.TimeOfAcknowledgment) { InvokeId = invokeId };


            // Calling .Value on the network number throws when the address carries none. All the
            // server request handlers below share this rule.
            var newSrcAddress = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            // Source and peer share one Address instance, the same pattern as the other request
            // handlers.
            acknowledgeAlarm.SourceAddress = acknowledgeAlarm.PeerAddress = newSrcAddress;
            acknowledgeAlarm.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnAcknowledgeAlarmEvent(acknowledgeAlarm);
        }

        /// <summary>
        /// AddListElement event handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void AddListElementEventHandler(BACnet_AddListElementRequest requestData,
            BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            var objectIdentifier = requestData.ObjectIdentifier;
            var propertyIdentifier = requestData.PropertyIdentifier;
            // Casting to uint? keeps an absent array index as null instead of zero.
            var arrayIndex = (uint?)requestData.PropertyArrayIndex;
            var propertyValueElement = requestData.ListOfElements;

            var addListElement = new AddListElement(objectIdentifier, propertyIdentifier,
            arrayIndex, propertyValueElement) { InvokeId = invokeId };
            addListElement.SourceAddress = addListElement.PeerAddress = new Address(
                aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            addListElement.DestinationAddress = new Address(
                aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnAddListElementEvent(addListElement);
        }

        /// <summary>
        /// Atomic Read File Event Handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAdress">srcAddress</param>
        /// <param name="aDstAdress">dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void AtomicReadFileEventHandler(BACnet_AtomicReadFileRequest requestData,
      BACnet_Address aSrcAdress, BACnet_Address aDstAdress, uint? invokeId)
        {
            AtomicReadFile atomicReadFile = null;
            var ctx = requestData.AccessMethod;

            // Stream access is used when it is present. Otherwise record access is assumed, and it
            // is read without a null check.
            if (ctx.StreamAccess != null)
            {
                atomicReadFile = new AtomicReadFile(
                    requestData.FileIdentifier,
                    true,
                    (long)ctx.StreamAccess.FileStartPosition,
                    (uint)ctx.StreamAccess.RequestedOctetCount) { InvokeId = invokeId };
            }
            else
            {
                atomicReadFile = new AtomicReadFile(
                    requestData.FileIdentifier,
                    false,
                    (long)ctx.RecordAccess.FileStartRecord,
                    (uint)ctx.RecordAccess.RequestedRecordCount) { InvokeId = invokeId };
            }

            atomicReadFile.PeerAddress = atomicReadFile.SourceAddress
                = new Address(aSrcAdress.MacAddress, aSrcAdress.NetworkNumber.GetUInt32Value().Value);
            atomicReadFile.DestinationAddress = new Address(aDstAdress.MacAddress, aDstAdress.NetworkNumber.GetUInt32Value().Value);
            OnAtomicReadFileEvent(atomicReadFile);
        }

        /// <summary>
        /// Atomic Write File Event Handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void AtomicWriteFileEventHandler(BACnet_AtomicWriteFileRequest requestData,
          BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {

            AtomicWriteFile atomicWriteFile = null;

            // For writes, the same rule applies: a stream access carries one data block, and a
            // record access carries a list of records.
            if (requestData.AccessMethod.StreamAccess != null)
            {
                atomicWriteFile = new AtomicWriteFile(requestData.FileIdentifier,
                    (long)requestData.AccessMethod.StreamAccess.FileStartPosition,
                    requestData.AccessMethod.StreamAccess.FileData)
                { InvokeId = invokeId };
            }
            else
            {
                // Each record is cast to BACnet_OctetString. An element of any other type throws
                // InvalidCastException.
                var fileRecordData = new List<BACnet_OctetString>();
                foreach (var x in requestData.AccessMethod.RecordAccess.FileRecordData.GetArrayValue())
                {
                    fileRecordData.Add((BACnet_OctetString)x);
                }

                atomicWriteFile = new AtomicWriteFile(requestData.FileIdentifier,
                    (long)requestData.AccessMethod.RecordAccess.FileStartRecord,
                    fileRecordData) { InvokeId = invokeId };
            }
            atomicWriteFile.PeerAddress = atomicWriteFile.SourceAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            atomicWriteFile.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnAtomicWriteFileEvent(atomicWriteFile);
        }

        /// <summary>
        /// Create Object event handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void CreateObjectEventHandler(BACnet_CreateObjectRequest requestData,
     BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            var createObject = new CreateObject(requestData.GetBACnetObjectSpecifier(),
                requestData.GetBACnetListOfInitialValues())
            { InvokeId = invokeId };
            createObject.PeerAddress = createObject.SourceAddress = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            createObject.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnCreateObjectEvent(createObject);
        }

        /// <summary>
        /// Delete Object event handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeId</param>
        private void DeleteObjectEventHandler(BACnet_DeleteObjectRequest requestData,
        BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            var deleteObject = new DeleteObject(requestData.GetBACnetObjectIdentifier()) { InvokeId = invokeId };
            deleteObject.PeerAddress = deleteObject.SourceAddress = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            deleteObject.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnDeleteObjectEvent(deleteObject);
        }

        /// <summary>
        /// Device Communication Control event handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeId</param>
        private void DeviceCommunicationControlEventHandler(BACnet_DeviceCommunicationControlRequest requestData,
          BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            var deviceCommunicationControl = new DeviceCommunicationControl(
                requestData.GetBACnetEnableDisable().GetEnumValue().GetValueOrDefault(),
                requestData.GetBACnetPassword(),
                requestData.GetBACnetTimeDuration())
            { InvokeId = invokeId };
            deviceCommunicationControl.PeerAddress = deviceCommunicationControl.SourceAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            deviceCommunicationControl.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnDeviceCommunicationControlEvent(deviceCommunicationControl);
        }

        /// <summary>
        /// GetAlarmSummary event handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeId</param>
        private void GetAlarmSummaryEventHandler(BACnet_GetAlarmSummaryRequest requestData,
            BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            // GetAlarmSummary has no parameters, so only the invoke id and the addresses are
            // carried over.
            var getAlarmSummary = new GetAlarmSummary() { InvokeId = invokeId };
            getAlarmSummary.PeerAddress = getAlarmSummary.SourceAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            getAlarmSummary.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnGetAlarmSummaryEvent(getAlarmSummary);
        }

        /// <summary>
        /// GetEnrollmentSummary event handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void GetEnrollmentSummaryEventHandler(BACnet_GetEnrollmentSummaryRequest requestData,
            BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            // The acknowledgment filter must be present, or .Value throws. An absent event-state
            // filter means all, as GetEnrollmentSummary's default. The event type filter stays nullable.
            var acknowledgementFilter = requestData.AcknowledgmentFilter.GetEnumValue().Value;
            var eventStateFilter = requestData.EventStateFilter.GetEnumValue() ?? BACnet_GetEnrollmentSummaryRequestEventStateFilter.EnumChoice.All;
            var eventTypeFilter = requestData.EventTypeFilter.GetEnumValue();
            var enrollmentFilter = requestData.EnrollmentFilter;
            var priorityFilter = requestData.PriorityFilter;
            // Casting to uint? keeps an absent notification class filter as null.
            var notificationClassFilter = (uint?)requestData.NotificationClassFilter;

            var getEnrollmentSummary = new GetEnrollmentSummary(
                acknowledgementFilter, eventStateFilter, eventTypeFilter,
                enrollmentFilter, priorityFilter, notificationClassFilter) { InvokeId = invokeId };
            getEnrollmentSummary.SourceAddress = getEnrollmentSummary.PeerAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            getEnrollmentSummary.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnGetEnrollmentSummaryEvent(getEnrollmentSummary);
        }

        /// <summary>
        /// GetEvent information event handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeId</param>
        private void GetEventInformationEventHandler(BACnet_GetEventInformationRequest requestData,
            BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            var getEventInformation = new GetEventInformation(requestData.LastReceivedObjectIdentifier) { InvokeId = invokeId };
            getEventInformation.PeerAddress = getEventInformation.SourceAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            getEventInformation.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnGetEventInformationEvent(getEventInformation);
        }

        /// <summary>
        /// returns the list of objects represented in the list
        /// </summary>
        /// <returns>List of objects in the list</returns>
        private List<ObjectList> GetListOfObjects(BACnet_ReadPropertyMultipleRequest requestData)
        {
            // Builds one ObjectList per read access spec and one PropertyList per property
            // reference. An empty request gives an empty list.
            var list = new List<ObjectList>();
            var objects = requestData.GetBACnetListOfReadAccessSpecs().GetArrayValue();
            foreach (var obj in objects)
            {
                var item = new ObjectList();
                // The direct cast throws if an element is not a read access specification.
                var accessSpecification = (BACnet_ReadAccessSpecification)obj;
                var properties = accessSpecification.GetBACnetListOfPropertyReferences().GetArrayValue();
                var propertyList = new List<PropertyList>();
                foreach (var p in properties)
                {
                    var propertyData = (BACnet_PropertyReference)p;
                    var propertyId = propertyData.GetBACnetPropertyIdentifier();
                    // An absent array index stays null, so it means the whole property.
                    var arrayIndex = (uint?)propertyData.GetBACnetPropertyArrayIndex();
                    var propertyItem = new PropertyList(propertyId, arrayIndex);
                    propertyList.Add(propertyItem);
                }
                item.AllPropertyList = propertyList;
                item.ObjectIdentifier = accessSpecification.GetBACnetObjectIdentifier();
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// returns the list of objects with 'properties to write' information
        /// </summary>
        /// <returns>List of objects in the list</returns>
        private List<ObjectList> GetListOfObjectsToWrite(BACnet_WritePropertyMultipleRequest requestData)
        {
            var list = new List<ObjectList>();
            var objects = requestData.GetBACnetListOfwriteAccessSpecifications().GetArrayValue();
            foreach (var obj in objects)
            {
                var item = new ObjectList();
                var propertyList = new List<PropertyList>();
                // Each write spec's object id and properties are copied in request order.
                var propertyValue = obj as BACnet_WriteAccessSpecification;
                var identifier = propertyValue.GetBACnetObjectIdentifier();
                var properties = propertyValue.GetBACnetListOfProperties().GetArrayValue();
                foreach (var p in properties)
                {
                    var val = p as BACnet_PropertyValue;
                    // Elements that are not BACnet_PropertyValue are skipped, so an object can end
                    // up with fewer properties than the request listed.
                    if (val != null)
                    {
                        var propertyId = val.PropertyIdentifier;
                        var arrayIndex = (uint?)val.GetBACnetPropertyArrayIndex();
                        // Priority goes through BACnet_Unsigned to a nullable byte, so an absent
                        // priority stays null.
                        var priority = (byte?)(BACnet_Unsigned)val.GetBACnetPriority();

                        var propertyItem = new PropertyList()
                        {
                            PropertyIdentifier = propertyId,
                            PropertyArrayIndex = arrayIndex,
                            PropertyValue = val.Value,
                            Priority = priority
                        };
                        propertyList.Add(propertyItem);
                    }
                }
                item.ObjectIdentifier = identifier;
                item.AllPropertyList = propertyList;
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Life Safety Operation event handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeId</param>
        private void LifeSafetyOperationEventHandler(BACnet_LifeSafetyOperationRequest requestData,
         BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            // The requesting source is passed on as its string form, and the request code must be
            // present, or .Value throws.
            var lifeSafetyOperation = new LifeSafetyOperation(
                    (uint)(BACnet_Unsigned)requestData.RequestingProcessIdentifier,
                    requestData.RequestingSource.ToString(),
                    requestData.Request.GetEnumValue().Value) { InvokeId = invokeId };
            lifeSafetyOperation.PeerAddress = lifeSafetyOperation.SourceAddress
                 = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            lifeSafetyOperation.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnLifeSafetyOperationEvent(lifeSafetyOperation);
        }

        /// <summary>
        /// Handles acknowledge alarm
        /// </summary>
        /// <param name="result">Data passed</param>
        private void OnAcknowledgeAlarmEvent(AcknowledgeAlarm result)
        {
            // All the On... methods copy the delegate to a local before invoking it, so the event
            // stays consistent with concurrent changes.
            var acknowledgeAlarmHandler = AcknowledgeAlarmEvent;
            if (null != acknowledgeAlarmHandler)
            {
                acknowledgeAlarmHandler(result);
            }
        }

        /// <summary>
        /// handler for Add List Element
        /// </summary>
        /// <param name="result">addListElementData</param>
        private void OnAddListElementEvent(AddListElement result)
        {
            var addListElementHandler = AddListElementEvent;
            if (null != addListElementHandler)
            {
                addListElementHandler(result);
            }
        }

        /// <summary>
        /// handler for AtomicReadFile request
        /// </summary>
        /// <param name="result">atomicReadFileData</param>
        private void OnAtomicReadFileEvent(AtomicReadFile result)
        {
            var atomicReadFileHandler = AtomicReadFileEvent;
            if (null != atomicReadFileHandler)
            {
                atomicReadFileHandler(result);
            }
        }

        /// <summary>
        /// handler for Atomic Write File
        /// </summary>
        /// <param name="result">atomicWriteFileData</param>
        private void OnAtomicWriteFileEvent(AtomicWriteFile result)
        {
            var atomicWriteFileHandler = AtomicWriteFileEvent;
            if (null != atomicWriteFileHandler)
            {
                atomicWriteFileHandler(result);
            }
        }

        /// <summary>
        /// handler for Create Object
        /// </summary>
        /// <param name="result">createObjectData</param>
        private void OnCreateObjectEvent(CreateObject result)
        {
            var createObjectHandler = CreateObjectEvent;
            if (null != createObjectHandler)
            {
                createObjectHandler(result);
            }
        }

        /// <summary>
        /// handler for delete request
        /// </summary>
        /// <param name="result">deleteObjectData</param>
        private void OnDeleteObjectEvent(DeleteObject result)
        {
            var deleteObjectHandler = DeleteObjectEvent;
            if (null != deleteObjectHandler)
            {
                deleteObjectHandler(result);
            }
        }

        /// <summary>
        /// handler for DeviceCommunicationControl
        /// </summary>
        /// <param name="result">deviceCommunicationControlData</param>
        private void OnDeviceCommunicationControlEvent(DeviceCommunicationControl result)
        {
            var deviceCommunicationControlHandler = DeviceCommunicationControlEvent;
            if (null != deviceCommunicationControlHandler)
            {
                deviceCommunicationControlHandler(result);
            }
        }

        /// <summary>
        /// handler for GetAlarmSummary
        /// </summary>
        /// <param name="result">getAlarmSummary</param>
        private void OnGetAlarmSummaryEvent(GetAlarmSummary result)
        {
            var getAlarmSummaryHandler = GetAlarmSummaryEvent;
            if (null != getAlarmSummaryHandler)
            {
                getAlarmSummaryHandler(result);
            }
        }

        /// <summary>
        /// handler for GetEnrollmentSummary
        /// </summary>
        /// <param name="result">getEnrollmentSummary</param>
        private void OnGetEnrollmentSummaryEvent(GetEnrollmentSummary result)
        {
            var getEnrollmentSummaryHandler = GetEnrollmentSummaryEvent;
            if (null != getEnrollmentSummaryHandler)
            {
                getEnrollmentSummaryHandler(result);
            }
        }

        /// <summary>
        /// handler for GetEventInformation
        /// </summary>
        /// <param name="result">getEventInformation</param>
        private void OnGetEventInformationEvent(GetEventInformation result)
        {
            var getEventInformationHandler = GetEventInformationEvent;
            if (null != getEventInformationHandler)
            {
                getEventInformationHandler(result);
            }
        }

        /// <summary>
        /// handler for LifeSafetyOperation
        /// </summary>
        /// <param name="result">lifeSafetyOperation</param>
        private void OnLifeSafetyOperationEvent(LifeSafetyOperation result)
        {
            var lifeSafetyOperationHandler = LifeSafetyOperationEvent;
            if (null != lifeSafetyOperationHandler)
            {
                lifeSafetyOperationHandler(result);
            }
        }

        /// <summary>
        /// handler for ReadProperty
        /// </summary>
        /// <param name="result">readPropertyData</param>
        private void OnReadPropertyEvent(ReadProperty result)
        {
            var readPropertyREventHandler = ReadPropertyEvent;
            if (null != readPropertyREventHandler)
            {
                readPropertyREventHandler(result);
            }
        }

        /// <summary>
        /// Handler for ReadPropertyMultiple request
        /// </summary>
        /// <param name="result">readPropertyMultipleData</param>
        private void OnReadPropertyMultipleEvent(ReadPropertyMultiple result)
        {
            var readPropertyMultipleEventHandler = ReadPropertyMultipleEvent;
            if (null != readPropertyMultipleEventHandler)
            {
                readPropertyMultipleEventHandler(result);
            }
        }

        /// <summary>
        /// handler for ReadRange
        /// </summary>
        /// <param name="result">readRangeData</param>
        private void OnReadRangeEvent(ReadRange result)
        {
            var readRangeEventHandler = ReadRangeEvent;
            if (null != readRangeEventHandler)
            {
                readRangeEventHandler(result);
            }
        }

        /// <summary>
        /// handler for ReinitializeDevice
        /// </summary>
        /// <param name="result">reinitializeDevice</param>
        private void OnReinitializeDeviceEvent(ReinitializeDevice result)
        {
            var reinitializeDeviceHandler = ReinitializeDeviceEvent;
            if (null != reinitializeDeviceHandler)
            {
                reinitializeDeviceHandler(result);
            }
        }

        /// <summary>
        /// handler for RemoveListElement
        /// </summary>
        /// <param name="result">removeListElement</param>
        private void OnRemoveListElementEvent(RemoveListElement result)
        {
            var removeListElementHandler = RemoveListElementEvent;
            if (null != removeListElementHandler)
            {
                removeListElementHandler(result);
            }
        }

        /// <summary>
        /// handler for SubscribeCov
        /// </summary>
        /// <param name="result">subscribeCov</param>
        private void OnSubscribeCovEvent(SubscribeCov result)
        {
            var subscribeCovHandler = SubscribeCovEvent;
            if (null != subscribeCovHandler)
            {
                subscribeCovHandler(result);
            }
        }

        /// <summary>
        /// handler for SubscribeCovProperty
        /// </summary>
        /// <param name="result">subscribeCovProperty</param>
        private void OnSubscribeCovPropertyEvent(SubscribeCovProperty result)
        {
            var subscribeCovPropertyHandler = SubscribeCovPropertyEvent;
            if (null != subscribeCovPropertyHandler)
            {
                subscribeCovPropertyHandler(result);
            }
        }

        /// <summary>
        /// handler for WhoHas
        /// </summary>
        /// <param name="result">whoHasData</param>
        private void OnWhoHasEvent(WhoHas result)
        {
            var whoHasEventHandler = WhoHasEvent;
            if (null != whoHasEventHandler)
            {
                whoHasEventHandler(result);
            }
        }

        /// <summary>
        /// handler for WhoIs
        /// </summary>
        /// <param name="result">whoIsData</param>
        private void OnWhoIsEvent(WhoIs result)
        {
            var whoIsEventHandler = WhoIsEvent;
            if (null != whoIsEventHandler)
            {
                whoIsEventHandler(result);
            }
        }

        /// <summary>
        /// handler for WriteProperty
        /// </summary>
        /// <param name="result">writePropertyData</param>
        private void OnWritePropertyEvent(WriteProperty result)
        {
            var writePropertyEventHandler = WritePropertyEvent;
            if (null != writePropertyEventHandler)
            {
                writePropertyEventHandler(result);
            }
        }

        /// <summary>
        /// handler for WritePropertyMultiple
        /// </summary>
        /// <param name="result">writePropertyMultipleData</param>
        private void OnWritePropertyMultipleEvent(WritePropertyMultiple result)
        {
            var writePropertyMultipleEventHandler = WritePropertyMultipleEvent;
            if (null != writePropertyMultipleEventHandler)
            {
                writePropertyMultipleEventHandler(result);
            }
        }

        #region Read Property

        /// <summary>
        /// Read Property Event Handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeId</param>
        private void ReadPropertyEventHandler(BACnet_ReadPropertyRequest requestData,
            BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            var identifier = requestData.GetBACnetObjectIdentifier();
            var propertyId = requestData.GetBACnetPropertyIdentifier();
            // An absent array index stays null here too, so it means the whole property.
            var arrayIndex = (uint?)requestData.PropertyArrayIndex;

            var readProperty = new ReadProperty(identifier, propertyId, arrayIndex) { InvokeId = invokeId };
            readProperty.SourceAddress = readProperty.PeerAddress
                = new Address(aSrcAddress.MacAddress,
                    aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            readProperty.DestinationAddress = new Address(
                aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnReadPropertyEvent(readProperty);
        }

        #endregion

        #region ReadPropertyMultiple

        /// <summary>
        /// Read Property Multiple Request handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void ReadPropertyMultipleEventHandler(BACnet_ReadPropertyMultipleRequest requestData,
            BACnet_Address aSrcAddress,
            BACnet_Address aDstAddress, uint? invokeId)
        {
            // The list is built fully before the event is raised, so a malformed spec throws
            // before any subscriber runs.
            var readPropertyMultiple = new ReadPropertyMultiple(GetListOfObjects(requestData)) { InvokeId = invokeId };
            readPropertyMultiple.PeerAddress = readPropertyMultiple.SourceAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            readPropertyMultiple.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnReadPropertyMultipleEvent(readPropertyMultiple);
        }
        #endregion

        /// <summary>
        /// Read Range request handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void ReadRangeEventHandler(BACnet_ReadRangeRequest requestData,
            BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            var identifier = requestData.ObjectIdentifier;
            var propertyId = requestData.PropertyIdentifier;
            // An absent array index stays null. The range is passed on unconverted.
            var arrayIndex = (uint?)requestData.PropertyArrayIndex;
            var range = requestData.Range;

            var readRange = new ReadRange(identifier, propertyId, arrayIndex, range) { InvokeId = invokeId };
            readRange.SourceAddress = readRange.PeerAddress = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            readRange.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnReadRangeEvent(readRange);
        }

        /// <summary>
        /// reinitialize device Event Handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void ReinitializeDeviceEventHandler(BACnet_ReinitializeDeviceRequest requestData,
            BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            // The reinitialized state must be present, or .Value throws. The password is passed on
            // as its string form.
            var reinitDevice = new ReinitializeDevice(
                requestData.ReinitializedStateOfDevice.GetEnumValue().Value,
                requestData.Password.ToString())
            { InvokeId = invokeId };
            reinitDevice.PeerAddress = reinitDevice.SourceAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            reinitDevice.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnReinitializeDeviceEvent(reinitDevice);
        }

        /// <summary>
        /// remove a list element handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeand</param>
        private void RemoveListElementEventHandler(BACnet_RemoveListElementRequest requestData,
            BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            var objectIdentifier = requestData.ObjectIdentifier;
            var propertyIdentifier = requestData.PropertyIdentifier;
            // An absent array index stays null, the same as in AddListElement.
            var arrayIndex = (uint?)requestData.PropertyArrayIndex;
            var propertyValueElement = requestData.ListOfElements;
            var removeListElement = new RemoveListElement(objectIdentifier,
                propertyIdentifier, arrayIndex, propertyValueElement)
            { InvokeId = invokeId };
            removeListElement.SourceAddress
                = removeListElement.PeerAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            removeListElement.DestinationAddress = new Address(
                aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnRemoveListElementEvent(removeListElement);
        }

        /// <summary>
        /// Subscriber Cov handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void SubscribeCovEventHandler(BACnet_SubscribeCovRequest requestData,
       BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            // The process id is required. The confirmed-notification flag and lifetime stay
            // nullable, so absent values stay null rather than defaulting.
            var processIdentifier = (uint)(BACnet_Unsigned)requestData.SubscriberProcessIdentifier;
            var monitoredObject = requestData.MonitoredObjectIdentifier;
            var notifType = (bool?)(requestData.IssueConfirmedNotifications);
            var lifeTime = (uint?)requestData.Lifetime;
            var subscribeCov = new SubscribeCov(processIdentifier, monitoredObject,
                notifType, lifeTime)
            { InvokeId = invokeId };
            subscribeCov.SourceAddress
                = subscribeCov.PeerAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            subscribeCov.DestinationAddress
                = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnSubscribeCovEvent(subscribeCov);
        }

        /// <summary>
        /// Subscribe cov property event handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress"> dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void SubscribeCovPropertyEventHandler(BACnet_SubscribeCovPropertyRequest requestData,
            BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            var processIdentifier = (uint)(BACnet_Unsigned)requestData.SubscriberProcessIdentifier;
            var monitoredObject = requestData.MonitoredObjectIdentifier;
            var monitoredPropertyReference = requestData.MonitoredPropertyIdentifier;
            var notifType = (bool?)(requestData.IssueConfirmedNotifications);
            // Only the process id is forced to a value. The other fields stay nullable, and the
            // COV increment is passed through unconverted.
            var lifeTime = (uint?)requestData.Lifetime;

            var subscribeCovProp = new SubscribeCovProperty(processIdentifier, monitoredObject,
                monitoredPropertyReference, notifType, lifeTime, requestData.CovIncrement)
            { InvokeId = invokeId };
            subscribeCovProp.SourceAddress
                = subscribeCovProp.PeerAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            subscribeCovProp.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnSubscribeCovPropertyEvent(subscribeCovProp);
        }

        /// <summary>
        /// Who has request event handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        private void WhoHasEventHandler(
            BACnet_WhoHasRequest requestData, BACnet_Address aSrcAddress,
            BACnet_Address aDstAddress)
        {
            // Both device instance limits stay nullable, so an absent range reaches WhoHas as null
            // bounds.
            var deviceInstanceLowLimit = (uint?)((BACnet_Unsigned)requestData.Limits.DeviceInstanceRangeLowLimit);
            var deviceInstanceighLimit = (uint?)((BACnet_Unsigned)requestData.Limits.DeviceInstanceRangeHighLimit);

            WhoHas whoHas = null;
            // The object identifier takes precedence. Only when it is null is the object name
            // used, in its string form.
            if (null != requestData.Object.ObjectIdentifier)
            {
                whoHas = new WhoHas(requestData.Object.ObjectIdentifier,
                    deviceInstanceLowLimit, deviceInstanceighLimit);
            }
            else
            {
                whoHas = new WhoHas(requestData.Object.ObjectName.ToString(),
                    deviceInstanceLowLimit, deviceInstanceighLimit);
            }
            whoHas.SourceAddress = whoHas.PeerAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            whoHas.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnWhoHasEvent(whoHas);
        }

        /// <summary>
        /// Who is request handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="lowLimit">lowLimit</param>
        /// <param name="highLimit">highLimit</param>
        private void WhoIsEventHandler(
            BACnet_WhoIsRequest requestData, BACnet_Address aSrcAddress,
            BACnet_Address aDstAddress,
                uint? lowLimit, uint? highLimit)
        {
            WhoIs whoIs;
            // Both limits are needed for a bounded WhoIs. If only one is given, an unbounded WhoIs
            // is built.
            if (lowLimit.HasValue && highLimit.HasValue)
            {
                whoIs = new WhoIs(lowLimit.Value, highLimit.Value);
            }
            else
            {
                whoIs = new WhoIs();
            }
            whoIs.PeerAddress = whoIs.SourceAddress =
                new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            whoIs.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnWhoIsEvent(whoIs);
        }

        /// <summary>
        /// Write property request handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void WritePropertyEventHandler(BACnet_WritePropertyRequest requestData,
            BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            var identifier = requestData.GetBACnetObjectIdentifier();
            var propertyIdentifier = requestData.GetBACnetPropertyIdentifier();
            var propertyValue = requestData.PropertyValue;
            var propertyArrayIndex = (uint?)requestData.PropertyArrayIndex;
            // Priority goes to a nullable byte through BACnet_Unsigned, so an absent priority
            // stays null.
            var priority = (byte?)((BACnet_Unsigned)requestData.Priority);

            var writeProperty = new WriteProperty(identifier,
                propertyIdentifier, propertyValue, propertyArrayIndex, priority) { InvokeId = invokeId };
            writeProperty.SourceAddress
                = writeProperty.PeerAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            writeProperty.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnWritePropertyEvent(writeProperty);
        }

        /// <summary>
        /// WriteProperty multiple request handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <param name="aSrcAddress">srcAddress</param>
        /// <param name="aDstAddress">dstAddress</param>
        /// <param name="invokeId">invokeid</param>
        private void WritePropertyMultipleEventHandler(
            BACnet_WritePropertyMultipleRequest requestData, BACnet_Address aSrcAddress,
            BACnet_Address aDstAddress, uint? invokeId)
        {
            // Properties that are not property values were skipped while the list was built.
            var writePropertyMultiple = new WritePropertyMultiple(GetListOfObjectsToWrite(requestData)) { InvokeId = invokeId };
            writePropertyMultiple.PeerAddress = writePropertyMultiple.SourceAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            writePropertyMultiple.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnWritePropertyMultipleEvent(writePropertyMultiple);
        }
        #endregion
        #endregion

        /// <summary>
        /// Confirmed Private Transfer events
        /// </summary>
        public event ConfirmedPrivateTransferHandler ConfirmedPrivateTransferEvent;

        /// <summary>
        /// Called when confirmed private transfer is called.
        /// </summary>
        /// <param name="requestData">The confirmed cpt data.</param>
        /// <param name="aSrcAddress">A source address.</param>
        /// <param name="aDstAddress">A dest address.</param>
        /// <param name="invokeId">THe invoke ID</param>
        private void ConfirmedPrivateTransferEventHandler(BACnet_ConfirmedPrivateTransferRequest requestData,
           BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId)
        {
            // The vendor id is cut to 16 bits by the ushort cast. For example, 65537 becomes 1.
            var confirmedPrivateTransfer = new ConfirmedPrivateTransfer(
                (uint)(ushort)(BACnet_Unsigned)requestData.GetBACnetVendorId(),
                (uint)requestData.GetBACnetServiceNumber(),
                requestData.GetBACnetServiceParameters()) { InvokeId = invokeId };
            confirmedPrivateTransfer.PeerAddress = confirmedPrivateTransfer.SourceAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            confirmedPrivateTransfer.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnConfirmedPrivateTransferEvent(confirmedPrivateTransfer);
        }

        /// <summary>
        /// Called when Confirmed Private Transfer Event is triggered.
        /// </summary>
        /// <param name="result">The CPT results.</param>
        private void OnConfirmedPrivateTransferEvent(ConfirmedPrivateTransfer result)
        {
            var confirmedPrivateTransferEvent = ConfirmedPrivateTransferEvent;
            if (null != confirmedPrivateTransferEvent)
            {
                confirmedPrivateTransferEvent(result);
            }
        }

        /// <summary>
        /// Unconfirmed Private transfer events
        /// </summary>
        public event UnconfirmedPrivateTransferHandler UnconfirmedPrivateTransferEvent;

        /// <summary>
        /// Raises On UnconfirmedPrivateTransferEvent.
        /// </summary>
        /// <param name="result">The result.</param>
        private void OnUnconfirmedPrivateTransferEvent(UnconfirmedPrivateTransfer result)
        {
            var unconfirmedPrivateTransferEvent = UnconfirmedPrivateTransferEvent;
            if (null != unconfirmedPrivateTransferEvent)
            {
                unconfirmedPrivateTransferEvent(result);
            }
        }

        /// <summary>
        /// Called when unconfirmed cpt event is requested.
        /// </summary>
        /// <param name="requestData">The unconfirmed CPT data.</param>
        /// <param name="aSrcAddress">A source address.</param>
        /// <param name="aDstAddress">The dest address.</param>
        private void UnconfirmedPrivateTransferEventHandler(BACnet_UnconfirmedPrivateTransferRequest requestData,
           BACnet_Address aSrcAddress, BACnet_Address aDstAddress)
        {
            // The constructor takes the service parameters first, then the service number, then
            // the vendor id. The service number and vendor id are both cut to 16 bits.
            var unconfirmedPrivateTransfer = new UnconfirmedPrivateTransfer(
                requestData.GetBACnetServiceParameters(),
                (uint)(ushort)requestData.GetBACnetServiceNumber(),
                (uint)(ushort)(BACnet_Unsigned)requestData.GetBACnetVendorId());
            unconfirmedPrivateTransfer.PeerAddress = unconfirmedPrivateTransfer.SourceAddress
                = new Address(aSrcAddress.MacAddress, aSrcAddress.NetworkNumber.GetUInt32Value().Value);
            unconfirmedPrivateTransfer.DestinationAddress = new Address(aDstAddress.MacAddress, aDstAddress.NetworkNumber.GetUInt32Value().Value);
            OnUnconfirmedPrivateTransferEvent(unconfirmedPrivateTransfer);
        }
    }
}
