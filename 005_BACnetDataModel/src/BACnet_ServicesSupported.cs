using System;

namespace BACnetDataModel
{
    /*BACnetServicesSupported ::= BIT STRING {
     * this enumeration is used in the Device object to indicate which of the BACnet-defined services are
     * supported by this device. The services are grouped into service groups as specified below. If a bit is
     * set to one, all of the required capabilites of the service shall be supported. For a more detailed
     * breakdown of the functionality being requested, the IMPLEMENTATION PROFILE property of the
     * Device object may be used.
     * 
     * acknowledgeAlarm                (0), --Alarm and Event Services
     * confirmedCOVNotification        (1), --Alarm and Event Services
     * confirmedEventNotification       (2), --Alarm and Event Services
     * getAlarmSummary                 (3), --Alarm and Event Services
     * getEnrollmentSummary            (4), --Alarm and Event Services
     * subscribeCOV                    (5), --Alarm and Event Services
     * atomicReadFile                  (6), --File Access Services
     * atomicWriteFile                    (7),  --File Access Services
     * addListElement                     (8),  --Object Access Services
     * removeListElement                  (9),  --Object Acess Services
     * createObject                       (10), --Object Access Services
     * deleteObject                       (11), --Object Access Services
     * readProperty                       (12), --Object Access Services
     * readPropertyMultiple               (14), --Object Access Services
     * writeProperty                      (15), --Object Access Services
     * writePropertyMultiple              (16), --Object Access Services
     * deviceCommunicationControl         (17), --Remote Device Management
     * confirmedPrivateTransfer           (18), --Virtual Terminal
     * confirmedTextMessage                (19), --Virtual Terminal
     * reinitializeDevice                  (20), --Remote Device Management
     * vtOpen                              (21), --Virtual Terminal
     * vtClose                             (22), --Virtual Terminal
     * vtData                              (23), --Virtual Terminal
     * -- authenticate                     (24), see Clause 16.9 (BACnet/SI Merger)
     * -- requestKey                       (25), see Clause 16.9 (BACnet/SI Merger)
     * i-Am                                (26), --Device Communication
     * i-Have                              (27), --Device Communication
     * unconfirmedCOVNotification           (28), --Alarm and Event services
     * unconfirmedEventNotification         (29), --Alarm and Event services
     * unconfirmedPrivateTransfer           (30), --Virtual Terminal
     * unconfirmedTextMessage               (31), --Virtual Terminal
     * timeSynchronization                  (32), --Remote Device Management
     * who-Has                              (33), --Device Communication
     * who-Is                               (34), --Device Communication
     * readRange                            (35), --Object Access Services
     * utcTimeSynchronization               (36), --Remote Device Management
     * lifeSafetyOperation                  (37), --Alarm and Event Services
     * subscribeCOVProperty                 (38), --Alarm and Event Services
     * getEventInformation                  (39), --Alarm and Event Services
     * writeGroup                           (40)  --Alarm and Event Services
     }
    */
    public class BACnet_ServicesSupported : BACnet_BitString
    {
        #region DataType

        //BACnet DataType which can be sent by ASN.1 (sequence)
        new public class TypeASN1 : BACnet_BitString.TypeASN1
        {
            /// <summary>
            /// Each name is bound to a bit position, not to a running index. Bit 13 and bits 24 and
            /// 25 are never registered, so those positions have no name here.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                AddValue("acknowledgeAlarm", (uint)EnumChoice.AcknowledgeAlarm);
                AddValue("confirmedCOVNotification", (uint)EnumChoice.ConfirmedCovNotification);		// --Alarm and Event Services
                AddValue("confirmedEventNotification", (uint)EnumChoice.ConfirmedEventNotification);		// --Alarm and Event Services
                AddValue("getAlarmSummary", (uint)EnumChoice.GetAlarmSummary);			// --Alarm and Event Services
                AddValue("getEnrollmentSummary", (uint)EnumChoice.GetEnrollmentSummary);			// --Alarm and Event Services
                AddValue("subscribeCOV", (uint)EnumChoice.SubscribeCov);			// --Alarm and Event Services
                AddValue("atomicReadFile", (uint)EnumChoice.AtomicReadFile);			// --File Access Services
                AddValue("atomicWriteFile", (uint)EnumChoice.AtomicWriteFile);			// --File Access Services
                AddValue("addListElement", (uint)EnumChoice.AddListElement);			// --Object Access Services
                AddValue("removeListElement", (uint)EnumChoice.RemoveListElement);			// --Object Access Services
                AddValue("createObject", (uint)EnumChoice.CreateObject);			// --Object Access Services
                AddValue("deleteObject", (uint)EnumChoice.DeleteObject);			// --Object Access Services
                AddValue("readProperty", (uint)EnumChoice.ReadProperty);			// --Object Access Services
                AddValue("readPropertyMultiple", (uint)EnumChoice.ReadPropertyMultiple);		// --Object Access Services
                AddValue("writeProperty", (uint)EnumChoice.WriteProperty);			// --Object Access Services
                AddValue("writePropertyMultiple", (uint)EnumChoice.WritePropertyMultiple);		// --Object Access Services
                AddValue("deviceCommunicationControl", (uint)EnumChoice.DeviceCommunicationControl);	// --Remote Device Management
                AddValue("confirmedPrivateTransfer", (uint)EnumChoice.ConfirmedPrivateTransfer);		// --Virtual Terminal
                AddValue("confirmedTextMessage", (uint)EnumChoice.ConfirmedTextMessage);		// --Virtual Terminal
                AddValue("reinitializeDevice", (uint)EnumChoice.ReinitializeDevice);			// --Remote Device Management
                AddValue("vtOpen", (uint)EnumChoice.VtOpen);			//     --Virtual Terminal
                AddValue("vtClose", (uint)EnumChoice.VtClose);			//     --Virtual Terminal
                // After vtData (23) the numbering jumps to 26, because bits 24 and 25 are left out
                // as shown in the header.
                AddValue("vtData", (uint)EnumChoice.VtData);			//      --Virtual Terminal-- authenticate (24), see Clause 16.9 (BACnet/SI Merger)-- requestKey (25), see Clause 16.9 (BACnet/SI Merger)
                AddValue("i-Am", (uint)EnumChoice.IAm);			//         --Device Communication
                AddValue("i-Have", (uint)EnumChoice.IHave);			//        --Device Communication
                AddValue("unconfirmedCOVNotification", (uint)EnumChoice.UnconfirmedCovNotification);		// --Alarm and Event services
                AddValue("unconfirmedEventNotification", (uint)EnumChoice.UnconfirmedEventNotification); 	// --Alarm and Event services
                AddValue("unconfirmedPrivateTransfer", (uint)EnumChoice.UnconfirmedPrivateTransfer);		// --Virtual Terminal
                AddValue("unconfirmedTextMessage", (uint)EnumChoice.UnconfirmedTextMessage);		// --Virtual Terminal
                AddValue("timeSynchronization", (uint)EnumChoice.TimeSynchronization);		// --Remote Device Management
                AddValue("who-Has", (uint)EnumChoice.WhoHas);				// --Device Communication
                AddValue("who-Is", (uint)EnumChoice.WhoIs);				// --Device Communication
                AddValue("readRange", (uint)EnumChoice.ReadRange);			// --Object Access Services
                AddValue("utcTimeSynchronization", (uint)EnumChoice.UtcTimeSynchronization);		// --Remote Device Management
                AddValue("lifeSafetyOperation", (uint)EnumChoice.LifeSafetyOperation);		// --Alarm and Event Services
                AddValue("subscribeCOVProperty", (uint)EnumChoice.SubscribeCovProperty);		// --Alarm and Event Services
                AddValue("getEventInformation", (uint)EnumChoice.GetEventInformation);		// --Alarm and Event Services
                AddValue("writeGroup", (uint)EnumChoice.WriteGroup);			//     --Alarm and Event Services
            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ServicesSupported(this);
            }
        }
        #endregion

        #region EnumChoice 

        /// <summary>
        /// Member values are bit positions in the BIT STRING. Implicit numbering continues from the
        /// last explicit value, so the explicit 14 and 26 are load-bearing. Removing either, or
        /// inserting a member before them, shifts every later bit; for example, without "= 26" IAm
        /// would become 24.
        /// </summary>
        public enum EnumChoice : uint
        {
            AcknowledgeAlarm,
            ConfirmedCovNotification,		// --Alarm and Event Services
            ConfirmedEventNotification,		// --Alarm and Event Services
            GetAlarmSummary,			// --Alarm and Event Services
            GetEnrollmentSummary,			// --Alarm and Event Services
            SubscribeCov,			// --Alarm and Event Services
            AtomicReadFile,			// --File Access Services
            AtomicWriteFile,			// --File Access Services
            AddListElement,			// --Object Access Services
            RemoveListElement,			// --Object Access Services
            CreateObject,			// --Object Access Services
            DeleteObject,			// --Object Access Services
            ReadProperty,			// --Object Access Services
            /// <summary>
            /// Set explicitly to 14 because bit 13 is skipped; without it this member would be 13.
            /// </summary>
            ReadPropertyMultiple = 14,		// --Object Access Services
            WriteProperty,			// --Object Access Services
            WritePropertyMultiple,		// --Object Access Services
            DeviceCommunicationControl,	// --Remote Device Management
            ConfirmedPrivateTransfer,		// --Virtual Terminal
            ConfirmedTextMessage,		// --Virtual Terminal
            ReinitializeDevice,			// --Remote Device Management
            VtOpen,			//     --Virtual Terminal
            VtClose,			//     --Virtual Terminal
            VtData,			//      --Virtual Terminal-- authenticate (24), see Clause 16.9 (BACnet/SI Merger)-- requestKey (25), see Clause 16.9 (BACnet/SI Merger)
            /// <summary>
            /// Set explicitly to 26 because bits 24 and 25 are skipped; WriteGroup then lands on
            /// 40.
            /// </summary>
            IAm = 26,			//         --Device Communication
            IHave,			//        --Device Communication
            UnconfirmedCovNotification,		// --Alarm and Event services
            UnconfirmedEventNotification, 	// --Alarm and Event services
            UnconfirmedPrivateTransfer,		// --Virtual Terminal
            UnconfirmedTextMessage,		// --Virtual Terminal
            TimeSynchronization,		// --Remote Device Management
            WhoHas,				// --Device Communication
            WhoIs,				// --Device Communication
            ReadRange,			// --Object Access Services
            UtcTimeSynchronization,		// --Remote Device Management
            LifeSafetyOperation,		// --Alarm and Event Services
            SubscribeCovProperty,		// --Alarm and Event Services
            GetEventInformation,		// --Alarm and Event Services
            /// <summary>
            /// Highest defined bit. Enum.GetValues in SetAllValues reaches no position beyond 40.
            /// </summary>
            WriteGroup,			//     --Alarm and Event Services

        }
        #endregion

        #region Constructor

        /// <summary>
        /// Shared descriptor naming the BIT STRING type from the header.
        /// </summary>
        public readonly static TypeASN1 AsnType = new TypeASN1("BACnetServicesSupported");

        public BACnet_ServicesSupported()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Initializes through the shared descriptor first, then applies the given value through
        /// SetValue.
        /// </summary>
        public BACnet_ServicesSupported(Object aObject)
            : this()
        {
            SetValue(aObject);
        }

        //Overidable constructor
        protected BACnet_ServicesSupported(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region Methods

        /// <summary>
        /// Each getter reads one bit by its EnumChoice position. A null result comes from the base
        /// GetIndexValue.
        /// </summary>
        public Nullable<Boolean> GetBACnetAcknowledgeAlarm() { return GetIndexValue((uint)EnumChoice.AcknowledgeAlarm); }
        public Nullable<Boolean> GetBACnetAddListElement() { return GetIndexValue((uint)EnumChoice.AddListElement); }
        public Nullable<Boolean> GetBACnetAtomicReadFile() { return GetIndexValue((uint)EnumChoice.AtomicReadFile); }
        public Nullable<Boolean> GetBACnetAtomicWriteFile() { return GetIndexValue((uint)EnumChoice.AtomicWriteFile); }
        public Nullable<Boolean> GetBACnetConfirmedCovNotification() { return GetIndexValue((uint)EnumChoice.ConfirmedCovNotification); }
        public Nullable<Boolean> GetBACnetConfirmedEventNotification() { return GetIndexValue((uint)EnumChoice.ConfirmedEventNotification); }
        public Nullable<Boolean> GetBACnetConfirmedPrivateTransfer() { return GetIndexValue((uint)EnumChoice.ConfirmedPrivateTransfer); }
        public Nullable<Boolean> GetBACnetConfirmedTextMessage() { return GetIndexValue((uint)EnumChoice.ConfirmedTextMessage); }
        public Nullable<Boolean> GetBACnetCreateObject() { return GetIndexValue((uint)EnumChoice.CreateObject); }
        public Nullable<Boolean> GetBACnetDeleteObject() { return GetIndexValue((uint)EnumChoice.DeleteObject); }
        public Nullable<Boolean> GetBACnetDeviceCommunicationControl() { return GetIndexValue((uint)EnumChoice.DeviceCommunicationControl); }
        public Nullable<Boolean> GetBACnetGetAlarmSummary() { return GetIndexValue((uint)EnumChoice.GetAlarmSummary); }
        public Nullable<Boolean> GetBACnetGetEnrollmentSummary() { return GetIndexValue((uint)EnumChoice.GetEnrollmentSummary); }
        public Nullable<Boolean> GetBACnetGetEventInformation() { return GetIndexValue((uint)EnumChoice.GetEventInformation); }
        public Nullable<Boolean> GetBACnetIAm() { return GetIndexValue((uint)EnumChoice.IAm); }
        public Nullable<Boolean> GetBACnetIHave() { return GetIndexValue((uint)EnumChoice.IHave); }
        public Nullable<Boolean> GetBACnetLifeSafetyOperation() { return GetIndexValue((uint)EnumChoice.LifeSafetyOperation); }
        public Nullable<Boolean> GetBACnetReadProperty() { return GetIndexValue((uint)EnumChoice.ReadProperty); }
        public Nullable<Boolean> GetBACnetReadPropertyMultiple() { return GetIndexValue((uint)EnumChoice.ReadPropertyMultiple); }
        public Nullable<Boolean> GetBACnetReadRange() { return GetIndexValue((uint)EnumChoice.ReadRange); }
        public Nullable<Boolean> GetBACnetReinitializeDevice() { return GetIndexValue((uint)EnumChoice.ReinitializeDevice); }
        public Nullable<Boolean> GetBACnetRemoveListElement() { return GetIndexValue((uint)EnumChoice.RemoveListElement); }
        public Nullable<Boolean> GetBACnetSubscribeCov() { return GetIndexValue((uint)EnumChoice.SubscribeCov); }
        public Nullable<Boolean> GetBACnetSubscribeCovProperty() { return GetIndexValue((uint)EnumChoice.SubscribeCovProperty); }
        public Nullable<Boolean> GetBACnetTimeSynchronization() { return GetIndexValue((uint)EnumChoice.TimeSynchronization); }
        public Nullable<Boolean> GetBACnetUnconfirmedCovNotification() { return GetIndexValue((uint)EnumChoice.UnconfirmedCovNotification); }
        public Nullable<Boolean> GetBACnetUnconfirmedEventNotification() { return GetIndexValue((uint)EnumChoice.UnconfirmedEventNotification); }
        public Nullable<Boolean> GetBACnetUnconfirmedPrivateTransfer() { return GetIndexValue((uint)EnumChoice.UnconfirmedPrivateTransfer); }
        public Nullable<Boolean> GetBACnetUnconfirmedTextMessage() { return GetIndexValue((uint)EnumChoice.UnconfirmedTextMessage); }
        public Nullable<Boolean> GetBACnetUtcTimeSynchronization() { return GetIndexValue((uint)EnumChoice.UtcTimeSynchronization); }
        public Nullable<Boolean> GetBACnetVtClose() { return GetIndexValue((uint)EnumChoice.VtClose); }
        public Nullable<Boolean> GetBACnetVtData() { return GetIndexValue((uint)EnumChoice.VtData); }
        public Nullable<Boolean> GetBACnetVtOpen() { return GetIndexValue((uint)EnumChoice.VtOpen); }
        public Nullable<Boolean> GetBACnetWhoHas() { return GetIndexValue((uint)EnumChoice.WhoHas); }
        public Nullable<Boolean> GetBACnetWhoIs() { return GetIndexValue((uint)EnumChoice.WhoIs); }
        public Nullable<Boolean> GetBACnetWriteGroup() { return GetIndexValue((uint)EnumChoice.WriteGroup); }
        public Nullable<Boolean> GetBACnetWriteProperty() { return GetIndexValue((uint)EnumChoice.WriteProperty); }
        public Nullable<Boolean> GetBACnetWritePropertyMultiple() { return GetIndexValue((uint)EnumChoice.WritePropertyMultiple); }
        /// <summary>
        /// Typed overload that converts the enum to its bit position before calling the base
        /// lookup.
        /// </summary>
        public Nullable<Boolean> GetIndexValue(EnumChoice aIndex) { return base.GetIndexValue((uint)aIndex); }

        /// <summary>
        /// Writes only the defined positions 0 to 40. Undefined bits 13, 24 and 25 are never
        /// touched, so they keep whatever value they already held.
        /// </summary>
        public void SetAllValues(Boolean aDefaultValue) { foreach (var enumValue in Enum.GetValues(typeof(EnumChoice))) base.SetIndexValue((uint)enumValue, aDefaultValue); }
        public void SetBacnetAcknowledgeAlarm(Boolean aValue) { SetIndexValue(EnumChoice.AcknowledgeAlarm, aValue); }
        public void SetBacnetAddListElement(Boolean aValue) { SetIndexValue(EnumChoice.AddListElement, aValue); }
        public void SetBacnetAtomicReadFile(Boolean aValue) { SetIndexValue(EnumChoice.AtomicReadFile, aValue); }
        public void SetBacnetAtomicWriteFile(Boolean aValue) { SetIndexValue(EnumChoice.AtomicWriteFile, aValue); }
        public void SetBacnetConfirmedCovNotification(Boolean aValue) { SetIndexValue(EnumChoice.ConfirmedCovNotification, aValue); }
        public void SetBacnetConfirmedEventNotification(Boolean aValue) { SetIndexValue(EnumChoice.ConfirmedEventNotification, aValue); }
        public void SetBacnetConfirmedPrivateTransfer(Boolean aValue) { SetIndexValue(EnumChoice.ConfirmedPrivateTransfer, aValue); }
        public void SetBacnetConfirmedTextMessage(Boolean aValue) { SetIndexValue(EnumChoice.ConfirmedTextMessage, aValue); }
        public void SetBacnetCreateObject(Boolean aValue) { SetIndexValue(EnumChoice.CreateObject, aValue); }
        public void SetBacnetDeleteObject(Boolean aValue) { SetIndexValue(EnumChoice.DeleteObject, aValue); }
        public void SetBacnetDeviceCommunicationControl(Boolean aValue) { SetIndexValue(EnumChoice.DeviceCommunicationControl, aValue); }
        public void SetBacnetGetAlarmSummary(Boolean aValue) { SetIndexValue(EnumChoice.GetAlarmSummary, aValue); }
        public void SetBacnetGetEnrollmentSummary(Boolean aValue) { SetIndexValue(EnumChoice.GetEnrollmentSummary, aValue); }
        public void SetBacnetGetEventInformation(Boolean aValue) { SetIndexValue(EnumChoice.GetEventInformation, aValue); }
        public void SetBacnetIAm(Boolean aValue) { SetIndexValue(EnumChoice.IAm, aValue); }
        public void SetBacnetIHave(Boolean aValue) { SetIndexValue(EnumChoice.IHave, aValue); }
        public void SetBacnetLifeSafetyOperation(Boolean aValue) { SetIndexValue(EnumChoice.LifeSafetyOperation, aValue); }
        public void SetBacnetReadProperty(Boolean aValue) { SetIndexValue(EnumChoice.ReadProperty, aValue); }
        public void SetBacnetReadPropertyMultiple(Boolean aValue) { SetIndexValue(EnumChoice.ReadPropertyMultiple, aValue); }
        public void SetBacnetReadRange(Boolean aValue) { SetIndexValue(EnumChoice.ReadRange, aValue); }
        public void SetBacnetReinitializeDevice(Boolean aValue) { SetIndexValue(EnumChoice.ReinitializeDevice, aValue); }
        public void SetBacnetRemoveListElement(Boolean aValue) { SetIndexValue(EnumChoice.RemoveListElement, aValue); }
        public void SetBacnetSubscribeCov(Boolean aValue) { SetIndexValue(EnumChoice.SubscribeCov, aValue); }
        public void SetBacnetSubscribeCovProperty(Boolean aValue) { SetIndexValue(EnumChoice.SubscribeCovProperty, aValue); }
        public void SetBacnetTimeSynchronization(Boolean aValue) { SetIndexValue(EnumChoice.TimeSynchronization, aValue); }
        public void SetBacnetUnconfirmedCovNotification(Boolean aValue) { SetIndexValue(EnumChoice.UnconfirmedCovNotification, aValue); }
        public void SetBacnetUnconfirmedEventNotification(Boolean aValue) { SetIndexValue(EnumChoice.UnconfirmedEventNotification, aValue); }
        public void SetBacnetUnconfirmedPrivateTransfer(Boolean aValue) { SetIndexValue(EnumChoice.UnconfirmedPrivateTransfer, aValue); }
        public void SetBacnetUnconfirmedTextMessage(Boolean aValue) { SetIndexValue(EnumChoice.UnconfirmedTextMessage, aValue); }
        public void SetBacnetUtcTimeSynchronization(Boolean aValue) { SetIndexValue(EnumChoice.UtcTimeSynchronization, aValue); }
        public void SetBacnetVtClose(Boolean aValue) { SetIndexValue(EnumChoice.VtClose, aValue); }
        public void SetBacnetVtData(Boolean aValue) { SetIndexValue(EnumChoice.VtData, aValue); }
        public void SetBacnetVtOpen(Boolean aValue) { SetIndexValue(EnumChoice.VtOpen, aValue); }
        public void SetBacnetWhoHas(Boolean aValue) { SetIndexValue(EnumChoice.WhoHas, aValue); }
        public void SetBacnetWhoIs(Boolean aValue) { SetIndexValue(EnumChoice.WhoIs, aValue); }
        public void SetBacnetWriteGroup(Boolean aValue) { SetIndexValue(EnumChoice.WriteGroup, aValue); }
        public void SetBacnetWriteProperty(Boolean aValue) { SetIndexValue(EnumChoice.WriteProperty, aValue); }
        public void SetBacnetWritePropertyMultiple(Boolean aValue) { SetIndexValue(EnumChoice.WritePropertyMultiple, aValue); }

        /// <summary>
        /// All named setters funnel through here, so each bit position is converted from EnumChoice
        /// in one place.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, Boolean aValue)
        {
            base.SetIndexValue((uint)aIndex, aValue);
        }

        #endregion
    }
}
