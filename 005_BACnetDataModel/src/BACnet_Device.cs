/*
 * Models a BACnet Device object as a set of typed property slots, each keyed by a BACnet property
 * identifier. A nested type descriptor registers every slot once, at construction, with a name, a
 * numeric identifier, a value type and a true/false flag. The class builds one shared descriptor
 * named DEVICE. Each slot has a getter that fetches the value by identifier through GetIndexValue
 * and casts it to the registered type, and a setter that passes an untyped object to
 * SetIndexValue. Public properties wrap these pairs and carry System.ComponentModel attributes so
 * a property grid can group, label, order and describe them, alongside BACnet-specific tag and
 * optional markers.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Holds no fields of its own. Every value lives in the base object's slots and is read and
    /// written by property identifier, so the accessors below share that storage with any code that
    /// uses GetIndexValue or SetIndexValue directly.
    /// </summary>
    public class BACnet_Device : AbstractObject
    {
        /// <summary>
        /// Declared with new, so it hides the base class's nested TypeASN1. Callers see the device
        /// descriptor under the same name, but it still derives from the base one, so it can go
        /// wherever the base descriptor is expected.
        /// </summary>
        public new class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// The base constructor runs before this body, so anything it registers comes before
            /// the device slots. The class name is passed through unchanged; AsnType supplies
            /// "DEVICE".
            /// </summary>
            public TypeASN1(String aClassName) :
                base(aClassName)
            {
                // The flag is false here, and the SystemStatus property carries no BACnetOptional
                // attribute. The getter casts this slot to BACnet_DeviceStatus, so the type
                // registered here and that cast must change together.
                AddField("SystemStatus", (uint)BACnet_PropertyIdentifier.EnumChoice.SystemStatus, BACnet_DeviceStatus.AsnType, false);
                // One of several text slots registered with BACnet_CharacterString. Its flag is
                // false, matching a property that has no BACnetOptional marker and no starred
                // display name.
                AddField("VendorName", (uint)BACnet_PropertyIdentifier.EnumChoice.VendorName, BACnet_CharacterString.AsnType, false);
                // Registered as BACnet_Unsigned16 rather than BACnet_Unsigned.
                // GetBACnetVendorIdentifier casts to the same 16-bit type, so changing one without
                // the other makes the getter throw on a stored value.
                AddField("VendorIdentifier", (uint)BACnet_PropertyIdentifier.EnumChoice.VendorIdentifier, BACnet_Unsigned16.AsnType, false);
                // A text slot with the flag false. The (uint) cast turns the enum choice into the
                // numeric identifier under which AddField files the slot.
                AddField("ModelName", (uint)BACnet_PropertyIdentifier.EnumChoice.ModelName, BACnet_CharacterString.AsnType, false);
                // A text slot with the flag false, paired with GetBACnetFirmwareRevision and
                // SetBACnetFirmwareRevision below.
                AddField("FirmwareRevision", (uint)BACnet_PropertyIdentifier.EnumChoice.FirmwareRevision, BACnet_CharacterString.AsnType, false);
                // A text slot with the flag false. Its property appears at order 9 in the grid.
                AddField("ApplicationSoftwareVersion", (uint)BACnet_PropertyIdentifier.EnumChoice.ApplicationSoftwareVersion, BACnet_CharacterString.AsnType, false);
                // The first slot with the flag true. Every slot registered with true has a
                // property marked BACnetOptional(true) and a display name ending in an asterisk,
                // so the flag and the attributes must be kept in step.
                AddField("Location", (uint)BACnet_PropertyIdentifier.EnumChoice.Location, BACnet_CharacterString.AsnType, true);
                // The flag is true, matching the starred "Description*" display name. The property
                // named Description also carries a ComponentModel Description attribute; the two
                // are unrelated.
                AddField("Description", (uint)BACnet_PropertyIdentifier.EnumChoice.Description, BACnet_CharacterString.AsnType, true);
                // Registered as BACnet_Unsigned with the flag false, like ProtocolRevision on the
                // next line.
                AddField("ProtocolVersion", (uint)BACnet_PropertyIdentifier.EnumChoice.ProtocolVersion, BACnet_Unsigned.AsnType, false);
                // Registered as BACnet_Unsigned with the flag false. The property is shown right
                // after ProtocolVersion (order 13).
                AddField("ProtocolRevision", (uint)BACnet_PropertyIdentifier.EnumChoice.ProtocolRevision, BACnet_Unsigned.AsnType, false);
                // Uses its own BACnet_ServicesSupported type, and the getter casts to exactly that
                // type.
                AddField("ProtocolServicesSupported", (uint)BACnet_PropertyIdentifier.EnumChoice.ProtocolServicesSupported, BACnet_ServicesSupported.AsnType, false);
                // Uses BACnet_ObjectTypesSupported with the flag false. The property sits at order
                // 15.
                AddField("ProtocolObjectTypesSupported", (uint)BACnet_PropertyIdentifier.EnumChoice.ProtocolObjectTypesSupported, BACnet_ObjectTypesSupported.AsnType, false);
                // The list type BACnet_DeviceObjectList with the flag false. The structured list
                // on the next line has the flag true.
                AddField("ObjectList", (uint)BACnet_PropertyIdentifier.EnumChoice.ObjectList, BACnet_DeviceObjectList.AsnType, false);
                // The flag is true. The getter and setter for this slot are separated in the class
                // by the four slave-related getters, but they still address the same identifier.
                AddField("StructuredObjectList", (uint)BACnet_PropertyIdentifier.EnumChoice.StructuredObjectList, BACnet_DeviceStructuredObjectList.AsnType, true);
                // A BACnet_Unsigned slot with the flag false. The property is not starred.
                AddField("MaxApduLengthAccepted", (uint)BACnet_PropertyIdentifier.EnumChoice.MaxApduLengthAccepted, BACnet_Unsigned.AsnType, false);
                // Uses BACnet_Segmentation with the flag false.
                AddField("SegmentationSupported", (uint)BACnet_PropertyIdentifier.EnumChoice.SegmentationSupported, BACnet_Segmentation.AsnType, false);
                // The flag is true, unlike its neighbour SegmentationSupported; the property is
                // starred accordingly.
                AddField("MaxSegmentsAccepted", (uint)BACnet_PropertyIdentifier.EnumChoice.MaxSegmentsAccepted, BACnet_Unsigned.AsnType, true);
                // A device-specific list type with the flag true.
                AddField("VtClassesSupported", (uint)BACnet_PropertyIdentifier.EnumChoice.VtClassesSupported, BACnet_DeviceVtClassesSupported.AsnType, true);
                // A device-specific list type with the flag true. The getter casts to
                // BACnet_DeviceActiveVtSessions.
                AddField("ActiveVtSessions", (uint)BACnet_PropertyIdentifier.EnumChoice.ActiveVtSessions, BACnet_DeviceActiveVtSessions.AsnType, true);
                // Time and date are separate slots with separate types, BACnet_Time here and
                // BACnet_Date next. Both have the flag true.
                AddField("LocalTime", (uint)BACnet_PropertyIdentifier.EnumChoice.LocalTime, BACnet_Time.AsnType, true);
                // BACnet_Date with the flag true, read independently of LocalTime.
                AddField("LocalDate", (uint)BACnet_PropertyIdentifier.EnumChoice.LocalDate, BACnet_Date.AsnType, true);
                // The only BACnet_Integer slot registered here, so unlike the unsigned slots it is
                // not limited to non-negative values by its declared type.
                AddField("UtcOffset", (uint)BACnet_PropertyIdentifier.EnumChoice.UtcOffset, BACnet_Integer.AsnType, true);
                // BACnet_Boolean with the flag true.
                AddField("DaylightSavingsStatus", (uint)BACnet_PropertyIdentifier.EnumChoice.DaylightSavingsStatus, BACnet_Boolean.AsnType, true);
                // BACnet_Unsigned with the flag true. ApduTimeout on the next line is registered
                // with the flag false.
                AddField("ApduSegmentTimeout", (uint)BACnet_PropertyIdentifier.EnumChoice.ApduSegmentTimeout, BACnet_Unsigned.AsnType, true);
                // The flag is false, and the ApduTimeout property has no optional marker.
                AddField("ApduTimeout", (uint)BACnet_PropertyIdentifier.EnumChoice.ApduTimeout, BACnet_Unsigned.AsnType, false);
                // BACnet_Unsigned with the flag false.
                AddField("NumberOfApduRetries", (uint)BACnet_PropertyIdentifier.EnumChoice.NumberOfApduRetries, BACnet_Unsigned.AsnType, false);
                // A recipients-list type with the flag true. UtcTimeSynchronizationRecipients
                // further down uses its own distinct list type.
                AddField("TimeSynchronizationRecipients", (uint)BACnet_PropertyIdentifier.EnumChoice.TimeSynchronizationRecipients, BACnet_DeviceTimeSynchronizationRecipients.AsnType, true);
                // Uses BACnet_DeviceMaxMaster rather than a plain unsigned type, and the getter
                // casts to that same type.
                AddField("MaxMaster", (uint)BACnet_PropertyIdentifier.EnumChoice.MaxMaster, BACnet_DeviceMaxMaster.AsnType, true);
                // BACnet_Unsigned with the flag true.
                AddField("MaxInfoFrames", (uint)BACnet_PropertyIdentifier.EnumChoice.MaxInfoFrames, BACnet_Unsigned.AsnType, true);
                // Registered with the flag false. Note that the property's Description attribute
                // text names a differently spelled type than the one registered here.
                AddField("DeviceAddressBinding", (uint)BACnet_PropertyIdentifier.EnumChoice.DeviceAddressBinding, BACnet_DeviceAddressBinding.AsnType, false);
                // BACnet_Unsigned with the flag false.
                AddField("DatabaseRevision", (uint)BACnet_PropertyIdentifier.EnumChoice.DatabaseRevision, BACnet_Unsigned.AsnType, false);
                // A device-specific list type with the flag true.
                AddField("ConfigurationFiles", (uint)BACnet_PropertyIdentifier.EnumChoice.ConfigurationFiles, BACnet_DeviceConfigurationFiles.AsnType, true);
                // BACnet_TimeStamp, the same type later used for TimeOfDeviceRestart. The flag is
                // true.
                AddField("LastRestoreTime", (uint)BACnet_PropertyIdentifier.EnumChoice.LastRestoreTime, BACnet_TimeStamp.AsnType, true);
                // The first of four BACnet_Unsigned16 backup and restore slots, all with the flag
                // true.
                AddField("BackupFailureTimeout", (uint)BACnet_PropertyIdentifier.EnumChoice.BackupFailureTimeout, BACnet_Unsigned16.AsnType, true);
                // BACnet_Unsigned16 with the flag true. The getter's cast must stay 16-bit to
                // match.
                AddField("BackupPreparationTime", (uint)BACnet_PropertyIdentifier.EnumChoice.BackupPreparationTime, BACnet_Unsigned16.AsnType, true);
                // BACnet_Unsigned16 with the flag true.
                AddField("RestorePreparationTime", (uint)BACnet_PropertyIdentifier.EnumChoice.RestorePreparationTime, BACnet_Unsigned16.AsnType, true);
                // BACnet_Unsigned16 with the flag true, the last of that group.
                AddField("RestoreCompletionTime", (uint)BACnet_PropertyIdentifier.EnumChoice.RestoreCompletionTime, BACnet_Unsigned16.AsnType, true);
                // Uses BACnet_BackupState, read back through GetBACnetBackupAndRestoreState.
                AddField("BackupAndRestoreState", (uint)BACnet_PropertyIdentifier.EnumChoice.BackupAndRestoreState, BACnet_BackupState.AsnType, true);
                // A subscription-list type with the flag true. The multiple-subscription variant
                // below is a separate slot.
                AddField("ActiveCovSubscriptions", (uint)BACnet_PropertyIdentifier.EnumChoice.ActiveCovSubscriptions, BACnet_DeviceActiveCovSubscriptions.AsnType, true);
                // Uses BACnet_RestartReason with the flag true.
                AddField("LastRestartReason", (uint)BACnet_PropertyIdentifier.EnumChoice.LastRestartReason, BACnet_RestartReason.AsnType, true);
                // BACnet_TimeStamp with the flag true.
                AddField("TimeOfDeviceRestart", (uint)BACnet_PropertyIdentifier.EnumChoice.TimeOfDeviceRestart, BACnet_TimeStamp.AsnType, true);
                // A recipients-list type with the flag true.
                AddField("RestartNotificationRecipients", (uint)BACnet_PropertyIdentifier.EnumChoice.RestartNotificationRecipients, BACnet_DeviceRestartNotificationRecipients.AsnType, true);
                // Its own list type, distinct from TimeSynchronizationRecipients, with the flag
                // true.
                AddField("UtcTimeSynchronizationRecipients", (uint)BACnet_PropertyIdentifier.EnumChoice.UtcTimeSynchronizationRecipients, BACnet_DeviceUtcTimeSynchronizationRecipients.AsnType, true);
                // BACnet_Unsigned with the flag true.
                AddField("TimeSynchronizationInterval", (uint)BACnet_PropertyIdentifier.EnumChoice.TimeSynchronizationInterval, BACnet_Unsigned.AsnType, true);
                // BACnet_Boolean with the flag true.
                AddField("AlignIntervals", (uint)BACnet_PropertyIdentifier.EnumChoice.AlignIntervals, BACnet_Boolean.AsnType, true);
                // BACnet_Unsigned with the flag true.
                AddField("IntervalOffset", (uint)BACnet_PropertyIdentifier.EnumChoice.IntervalOffset, BACnet_Unsigned.AsnType, true);
                // A text slot with the flag true.
                AddField("SerialNumber", (uint)BACnet_PropertyIdentifier.EnumChoice.SerialNumber, BACnet_CharacterString.AsnType, true);
                // Its type name, BACnetStatusFlags, has no underscore after BACnet, as does the
                // type on the next two lines; the getters cast to those exact names.
                AddField("StatusFlags", (uint)BACnet_PropertyIdentifier.EnumChoice.StatusFlags, BACnetStatusFlags.AsnType, true);
                // Uses BACnetEventState with the flag true.
                AddField("EventState", (uint)BACnet_PropertyIdentifier.EnumChoice.EventState, BACnetEventState.AsnType, true);
                // Uses BACnetReliability with the flag true.
                AddField("Reliability", (uint)BACnet_PropertyIdentifier.EnumChoice.Reliability, BACnetReliability.AsnType, true);
                // BACnet_Boolean with the flag true.
                AddField("EventDetectionEnable", (uint)BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, BACnet_Boolean.AsnType, true);
                // BACnet_Unsigned with the flag true.
                AddField("NotificationClass", (uint)BACnet_PropertyIdentifier.EnumChoice.NotificationClass, BACnet_Unsigned.AsnType, true);
                // BACnet_EventTransitionBits, the same type AckedTransitions uses on the next
                // line.
                AddField("EventEnable", (uint)BACnet_PropertyIdentifier.EnumChoice.EventEnable, BACnet_EventTransitionBits.AsnType, true);
                // BACnet_EventTransitionBits with the flag true.
                AddField("AckedTransitions", (uint)BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, BACnet_EventTransitionBits.AsnType, true);
                // Uses BACnet_NotifyType with the flag true.
                AddField("NotifyType", (uint)BACnet_PropertyIdentifier.EnumChoice.NotifyType, BACnet_NotifyType.AsnType, true);
                // A device-specific array type with the flag true.
                AddField("EventTimeStamps", (uint)BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, BACnet_DeviceEventTimeStamps.AsnType, true);
                // A device-specific array type with the flag true.
                AddField("EventMessageTexts", (uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, BACnet_DeviceEventMessageTexts.AsnType, true);
                // A device-specific array type with the flag true.
                AddField("EventMessageTextsConfig", (uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, BACnet_DeviceEventMessageTextsConfig.AsnType, true);
                // BACnet_Boolean with the flag true.
                AddField("ReliabilityEvaluationInhibit", (uint)BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, BACnet_Boolean.AsnType, true);
                // A subscription-list type with the flag true.
                AddField("ActiveCovMultipleSubscriptions", (uint)BACnet_PropertyIdentifier.EnumChoice.ActiveCovMultipleSubscriptions, BACnet_DeviceActiveCovMultipleSubscriptions.AsnType, true);
                // Uses BACnet_DeviceTags with the flag true.
                AddField("Tags", (uint)BACnet_PropertyIdentifier.EnumChoice.Tags, BACnet_DeviceTags.AsnType, true);
                // A text slot with the flag true.
                AddField("ProfileLocation", (uint)BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, BACnet_CharacterString.AsnType, true);
                // A text slot with the flag true. Its property is declared after the slave-related
                // properties in the region below.
                AddField("DeployedProfileLocation", (uint)BACnet_PropertyIdentifier.EnumChoice.DeployedProfileLocation, BACnet_CharacterString.AsnType, true);
                // A text slot with the flag true, read through GetBACnetProfileName.
                AddField("ProfileName", (uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName, BACnet_CharacterString.AsnType, true);

                AddField("ProfileName", (uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName, BACnet_CharacterString.AsnType, true);
                // Device-specific type with the flag true. Its getter sits among the
                // structured-list accessors and its setter near the end of the method block.
                AddField("SlaveProxyEnable", (uint)BACnet_PropertyIdentifier.EnumChoice.SlaveProxyEnable, BACnet_DeviceSlaveProxyEnable.AsnType, true);
                // Device-specific type with the flag true. The property's BACnetLabel attribute
                // uses a different text from the name registered here.
                AddField("AutoSlaveDiscovery", (uint)BACnet_PropertyIdentifier.EnumChoice.AutoSlaveDiscovery, BACnet_DeviceAutoSlaveDiscovery.AsnType, true);
                // Device-specific type with the flag true.
                AddField("SlaveAddressBinding", (uint)BACnet_PropertyIdentifier.EnumChoice.SlaveAddressBinding, BACnet_DeviceSlaveAddressBinding.AsnType, true);
                // Device-specific type with the flag true. This is the last slot registered.
                AddField("ManualSlaveAddressBinding", (uint)BACnet_PropertyIdentifier.EnumChoice.ManualSlaveAddressBinding, BACnet_DeviceManualSlaveAddressBinding.AsnType, true);

            }
        }
        /// <summary>
        /// Built once, during type initialization, and shared by every device instance. Because it
        /// is readonly, the reference cannot be replaced later, so all slots must be registered
        /// inside the descriptor's constructor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("DEVICE");

        /// <summary>
        /// Protected, so only this class or a subclass can create instances. A subclass passes a
        /// descriptor, which can be AsnType or a further-derived TypeASN1 that adds its own slots.
        /// </summary>
        protected BACnet_Device(TypeASN1 aTypeASN1) :
            base(aTypeASN1)
        {

        }
        /// <summary>
        /// Reads the slot by its enum identifier and casts it to the type registered for it. If the
        /// stored object has an unrelated type, the cast throws InvalidCastException.
        /// </summary>
        public BACnet_DeviceStatus GetBACnetSystemStatus()
        {
            return (BACnet_DeviceStatus)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SystemStatus);
        }

        /// <summary>
        /// Takes Object rather than BACnet_DeviceStatus, so this method does no type check of its
        /// own. Whatever SetIndexValue accepts ends up in the slot and is cast on the next read.
        /// </summary>
        public void SetBACnetSystemStatus(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SystemStatus, aValue);
        }

        /// <summary>
        /// Casts to BACnet_CharacterString, the type registered for VendorName.
        /// </summary>
        public BACnet_CharacterString GetBACnetVendorName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.VendorName);
        }

        /// <summary>
        /// Stores any object under VendorName. The typed VendorName property is the only caller in
        /// this file that restricts what is passed.
        /// </summary>
        public void SetBACnetVendorName(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.VendorName, aValue);
        }

        /// <summary>
        /// Must cast to BACnet_Unsigned16, not BACnet_Unsigned, because that is the type the
        /// descriptor registers for this identifier.
        /// </summary>
        public BACnet_Unsigned16 GetBACnetVendorIdentifier()
        {
            return (BACnet_Unsigned16)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.VendorIdentifier);
        }

        /// <summary>
        /// Forwards an untyped value. A BACnet_Unsigned stored here would make
        /// GetBACnetVendorIdentifier throw on its cast.
        /// </summary>
        public void SetBACnetVendorIdentifier(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.VendorIdentifier, aValue);
        }

        /// <summary>
        /// Returns the ModelName slot cast to BACnet_CharacterString.
        /// </summary>
        public BACnet_CharacterString GetBACnetModelName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ModelName);
        }

        /// <summary>
        /// Writes ModelName by identifier, replacing whatever object the slot held.
        /// </summary>
        public void SetBACnetModelName(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ModelName, aValue);
        }

        /// <summary>
        /// Reads FirmwareRevision by identifier and casts it to the registered text type.
        /// </summary>
        public BACnet_CharacterString GetBACnetFirmwareRevision()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FirmwareRevision);
        }

        /// <summary>
        /// Writes FirmwareRevision through the shared SetIndexValue path.
        /// </summary>
        public void SetBACnetFirmwareRevision(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FirmwareRevision, aValue);
        }

        /// <summary>
        /// Reads ApplicationSoftwareVersion with the same text-type cast as the other version and
        /// name slots.
        /// </summary>
        public BACnet_CharacterString GetBACnetApplicationSoftwareVersion()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ApplicationSoftwareVersion);
        }

        /// <summary>
        /// Writes ApplicationSoftwareVersion without any local type check.
        /// </summary>
        public void SetBACnetApplicationSoftwareVersion(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ApplicationSoftwareVersion, aValue);
        }

        /// <summary>
        /// Reads Location, a slot registered with the flag true. The getter itself does nothing
        /// different for such slots.
        /// </summary>
        public BACnet_CharacterString GetBACnetLocation()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Location);
        }

        /// <summary>
        /// Writes Location. Slots with the flag true use the same SetIndexValue path as those with
        /// false.
        /// </summary>
        public void SetBACnetLocation(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Location, aValue);
        }

        /// <summary>
        /// Reads the Description slot, cast to BACnet_CharacterString.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        /// <summary>
        /// Writes the Description slot by identifier.
        /// </summary>
        public void SetBACnetDescription(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        /// <summary>
        /// Reads ProtocolVersion, cast to BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetProtocolVersion()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProtocolVersion);
        }

        /// <summary>
        /// Writes ProtocolVersion as an untyped object.
        /// </summary>
        public void SetBACnetProtocolVersion(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProtocolVersion, aValue);
        }

        /// <summary>
        /// Reads ProtocolRevision, cast to BACnet_Unsigned, the same type as ProtocolVersion.
        /// </summary>
        public BACnet_Unsigned GetBACnetProtocolRevision()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProtocolRevision);
        }

        /// <summary>
        /// Writes ProtocolRevision by identifier.
        /// </summary>
        public void SetBACnetProtocolRevision(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProtocolRevision, aValue);
        }

        /// <summary>
        /// Casts to BACnet_ServicesSupported, the type used only for this slot.
        /// </summary>
        public BACnet_ServicesSupported GetBACnetProtocolServicesSupported()
        {
            return (BACnet_ServicesSupported)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProtocolServicesSupported);
        }

        /// <summary>
        /// Writes ProtocolServicesSupported.
        /// </summary>
        public void SetBACnetProtocolServicesSupported(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProtocolServicesSupported, aValue);
        }

        /// <summary>
        /// Casts to BACnet_ObjectTypesSupported, matching its registration.
        /// </summary>
        public BACnet_ObjectTypesSupported GetBACnetProtocolObjectTypesSupported()
        {
            return (BACnet_ObjectTypesSupported)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProtocolObjectTypesSupported);
        }

        /// <summary>
        /// Writes ProtocolObjectTypesSupported.
        /// </summary>
        public void SetBACnetProtocolObjectTypesSupported(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProtocolObjectTypesSupported, aValue);
        }

        /// <summary>
        /// Returns the list object held in the ObjectList slot, cast to BACnet_DeviceObjectList.
        /// </summary>
        public BACnet_DeviceObjectList GetBACnetObjectList()
        {
            return (BACnet_DeviceObjectList)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectList);
        }

        /// <summary>
        /// Replaces the whole ObjectList value with the object passed in.
        /// </summary>
        public void SetBACnetObjectList(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectList, aValue);
        }

        /// <summary>
        /// Reads the structured object list. Its setter is declared after the four slave getters
        /// that follow.
        /// </summary>
        public BACnet_DeviceStructuredObjectList GetBACnetStructuredObjectList()
        {
            return (BACnet_DeviceStructuredObjectList)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StructuredObjectList);
        }

        /// <summary>
        /// Reads SlaveProxyEnable. Its matching setter is near the end of the method block.
        /// </summary>
        public BACnet_DeviceSlaveProxyEnable GetBACnetSlaveProxyEnable()
        {
            return (BACnet_DeviceSlaveProxyEnable)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SlaveProxyEnable);
        }

        /// <summary>
        /// Reads AutoSlaveDiscovery, cast to its device-specific type. Its setter is declared
        /// further down.
        /// </summary>
        public BACnet_DeviceAutoSlaveDiscovery GetBACnetAutoSlaveDiscovery()
        {
            return (BACnet_DeviceAutoSlaveDiscovery)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AutoSlaveDiscovery);
        }

        /// <summary>
        /// Reads ManualSlaveAddressBinding by identifier.
        /// </summary>
        public BACnet_DeviceManualSlaveAddressBinding GetBACnetManualSlaveAddressBinding()
        {
            return (BACnet_DeviceManualSlaveAddressBinding)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ManualSlaveAddressBinding);
        }

        /// <summary>
        /// Reads SlaveAddressBinding by identifier.
        /// </summary>
        public BACnet_DeviceSlaveAddressBinding GetBACnetSlaveAddressBinding()
        {
            return (BACnet_DeviceSlaveAddressBinding)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SlaveAddressBinding);
        }

        /// <summary>
        /// Setter for the StructuredObjectList slot read by GetBACnetStructuredObjectList above.
        /// </summary>
        public void SetBACnetStructuredObjectList(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StructuredObjectList, aValue);
        }

        /// <summary>
        /// Reads MaxApduLengthAccepted, cast to BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetMaxApduLengthAccepted()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxApduLengthAccepted);
        }

        /// <summary>
        /// Writes MaxApduLengthAccepted without validating the value.
        /// </summary>
        public void SetBACnetMaxApduLengthAccepted(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxApduLengthAccepted, aValue);
        }

        /// <summary>
        /// Casts to BACnet_Segmentation, matching its registration.
        /// </summary>
        public BACnet_Segmentation GetBACnetSegmentationSupported()
        {
            return (BACnet_Segmentation)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SegmentationSupported);
        }

        /// <summary>
        /// Writes SegmentationSupported.
        /// </summary>
        public void SetBACnetSegmentationSupported(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SegmentationSupported, aValue);
        }

        /// <summary>
        /// Reads MaxSegmentsAccepted, a BACnet_Unsigned slot with the flag true.
        /// </summary>
        public BACnet_Unsigned GetBACnetMaxSegmentsAccepted()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxSegmentsAccepted);
        }

        /// <summary>
        /// Writes MaxSegmentsAccepted.
        /// </summary>
        public void SetBACnetMaxSegmentsAccepted(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxSegmentsAccepted, aValue);
        }

        /// <summary>
        /// Reads the VtClassesSupported list object.
        /// </summary>
        public BACnet_DeviceVtClassesSupported GetBACnetVtClassesSupported()
        {
            return (BACnet_DeviceVtClassesSupported)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.VtClassesSupported);
        }

        /// <summary>
        /// Replaces the VtClassesSupported list object.
        /// </summary>
        public void SetBACnetVtClassesSupported(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.VtClassesSupported, aValue);
        }

        /// <summary>
        /// Reads ActiveVtSessions, cast to its device-specific list type.
        /// </summary>
        public BACnet_DeviceActiveVtSessions GetBACnetActiveVtSessions()
        {
            return (BACnet_DeviceActiveVtSessions)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveVtSessions);
        }

        /// <summary>
        /// Writes ActiveVtSessions.
        /// </summary>
        public void SetBACnetActiveVtSessions(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveVtSessions, aValue);
        }

        /// <summary>
        /// Reads only the time part. The date is held separately in LocalDate.
        /// </summary>
        public BACnet_Time GetBACnetLocalTime()
        {
            return (BACnet_Time)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LocalTime);
        }

        /// <summary>
        /// Writes LocalTime alone; LocalDate is left untouched.
        /// </summary>
        public void SetBACnetLocalTime(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LocalTime, aValue);
        }

        /// <summary>
        /// Reads the date part, cast to BACnet_Date.
        /// </summary>
        public BACnet_Date GetBACnetLocalDate()
        {
            return (BACnet_Date)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LocalDate);
        }

        /// <summary>
        /// Writes LocalDate alone; LocalTime is left untouched.
        /// </summary>
        public void SetBACnetLocalDate(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LocalDate, aValue);
        }

        /// <summary>
        /// Casts to BACnet_Integer, the only signed numeric slot among these accessors.
        /// </summary>
        public BACnet_Integer GetBACnetUtcOffset()
        {
            return (BACnet_Integer)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UtcOffset);
        }

        /// <summary>
        /// Writes UtcOffset.
        /// </summary>
        public void SetBACnetUtcOffset(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UtcOffset, aValue);
        }

        /// <summary>
        /// Reads DaylightSavingsStatus, cast to BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetDaylightSavingsStatus()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DaylightSavingsStatus);
        }

        /// <summary>
        /// Writes DaylightSavingsStatus.
        /// </summary>
        public void SetBACnetDaylightSavingsStatus(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DaylightSavingsStatus, aValue);
        }

        /// <summary>
        /// Reads ApduSegmentTimeout, cast to BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetApduSegmentTimeout()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ApduSegmentTimeout);
        }

        /// <summary>
        /// Writes ApduSegmentTimeout.
        /// </summary>
        public void SetBACnetApduSegmentTimeout(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ApduSegmentTimeout, aValue);
        }

        /// <summary>
        /// Reads ApduTimeout, cast to BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetApduTimeout()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ApduTimeout);
        }

        /// <summary>
        /// Writes ApduTimeout.
        /// </summary>
        public void SetBACnetApduTimeout(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ApduTimeout, aValue);
        }

        /// <summary>
        /// Reads NumberOfApduRetries, cast to BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetNumberOfApduRetries()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NumberOfApduRetries);
        }

        /// <summary>
        /// Writes NumberOfApduRetries.
        /// </summary>
        public void SetBACnetNumberOfApduRetries(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NumberOfApduRetries, aValue);
        }

        /// <summary>
        /// Reads TimeSynchronizationRecipients, cast to its recipients-list type.
        /// </summary>
        public BACnet_DeviceTimeSynchronizationRecipients GetBACnetTimeSynchronizationRecipients()
        {
            return (BACnet_DeviceTimeSynchronizationRecipients)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeSynchronizationRecipients);
        }

        /// <summary>
        /// Writes TimeSynchronizationRecipients.
        /// </summary>
        public void SetBACnetTimeSynchronizationRecipients(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeSynchronizationRecipients, aValue);
        }

        /// <summary>
        /// Casts to BACnet_DeviceMaxMaster, not a plain unsigned type.
        /// </summary>
        public BACnet_DeviceMaxMaster GetBACnetMaxMaster()
        {
            return (BACnet_DeviceMaxMaster)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxMaster);
        }

        /// <summary>
        /// Writes MaxMaster.
        /// </summary>
        public void SetBACnetMaxMaster(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxMaster, aValue);
        }

        /// <summary>
        /// Reads MaxInfoFrames, cast to BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetMaxInfoFrames()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxInfoFrames);
        }

        /// <summary>
        /// Writes MaxInfoFrames.
        /// </summary>
        public void SetBACnetMaxInfoFrames(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxInfoFrames, aValue);
        }

        /// <summary>
        /// Reads DeviceAddressBinding, cast to BACnet_DeviceAddressBinding.
        /// </summary>
        public BACnet_DeviceAddressBinding GetBACnetDeviceAddressBinding()
        {
            return (BACnet_DeviceAddressBinding)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceAddressBinding);
        }

        /// <summary>
        /// Writes DeviceAddressBinding.
        /// </summary>
        public void SetBACnetDeviceAddressBinding(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceAddressBinding, aValue);
        }

        /// <summary>
        /// Reads DatabaseRevision, cast to BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetDatabaseRevision()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DatabaseRevision);
        }

        /// <summary>
        /// Writes DatabaseRevision. Nothing here changes it automatically when other slots change.
        /// </summary>
        public void SetBACnetDatabaseRevision(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DatabaseRevision, aValue);
        }

        /// <summary>
        /// Reads ConfigurationFiles, cast to its list type.
        /// </summary>
        public BACnet_DeviceConfigurationFiles GetBACnetConfigurationFiles()
        {
            return (BACnet_DeviceConfigurationFiles)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ConfigurationFiles);
        }

        /// <summary>
        /// Writes ConfigurationFiles.
        /// </summary>
        public void SetBACnetConfigurationFiles(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ConfigurationFiles, aValue);
        }

        /// <summary>
        /// Reads LastRestoreTime, cast to BACnet_TimeStamp.
        /// </summary>
        public BACnet_TimeStamp GetBACnetLastRestoreTime()
        {
            return (BACnet_TimeStamp)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastRestoreTime);
        }

        /// <summary>
        /// Writes LastRestoreTime.
        /// </summary>
        public void SetBACnetLastRestoreTime(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastRestoreTime, aValue);
        }

        /// <summary>
        /// Casts to BACnet_Unsigned16, the type registered for this slot.
        /// </summary>
        public BACnet_Unsigned16 GetBACnetBackupFailureTimeout()
        {
            return (BACnet_Unsigned16)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BackupFailureTimeout);
        }

        /// <summary>
        /// Writes BackupFailureTimeout.
        /// </summary>
        public void SetBACnetBackupFailureTimeout(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BackupFailureTimeout, aValue);
        }

        /// <summary>
        /// Reads BackupPreparationTime, cast to BACnet_Unsigned16.
        /// </summary>
        public BACnet_Unsigned16 GetBACnetBackupPreparationTime()
        {
            return (BACnet_Unsigned16)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BackupPreparationTime);
        }

        /// <summary>
        /// Writes BackupPreparationTime.
        /// </summary>
        public void SetBACnetBackupPreparationTime(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BackupPreparationTime, aValue);
        }

        /// <summary>
        /// Reads RestorePreparationTime, cast to BACnet_Unsigned16.
        /// </summary>
        public BACnet_Unsigned16 GetBACnetRestorePreparationTime()
        {
            return (BACnet_Unsigned16)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RestorePreparationTime);
        }

        /// <summary>
        /// Writes RestorePreparationTime.
        /// </summary>
        public void SetBACnetRestorePreparationTime(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RestorePreparationTime, aValue);
        }

        /// <summary>
        /// Reads RestoreCompletionTime, cast to BACnet_Unsigned16.
        /// </summary>
        public BACnet_Unsigned16 GetBACnetRestoreCompletionTime()
        {
            return (BACnet_Unsigned16)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RestoreCompletionTime);
        }

        /// <summary>
        /// Writes RestoreCompletionTime.
        /// </summary>
        public void SetBACnetRestoreCompletionTime(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RestoreCompletionTime, aValue);
        }

        /// <summary>
        /// Reads BackupAndRestoreState, cast to BACnet_BackupState.
        /// </summary>
        public BACnet_BackupState GetBACnetBackupAndRestoreState()
        {
            return (BACnet_BackupState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BackupAndRestoreState);
        }

        /// <summary>
        /// Writes BackupAndRestoreState.
        /// </summary>
        public void SetBACnetBackupAndRestoreState(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BackupAndRestoreState, aValue);
        }

        /// <summary>
        /// Reads ActiveCovSubscriptions, cast to its list type.
        /// </summary>
        public BACnet_DeviceActiveCovSubscriptions GetBACnetActiveCovSubscriptions()
        {
            return (BACnet_DeviceActiveCovSubscriptions)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveCovSubscriptions);
        }

        /// <summary>
        /// Writes ActiveCovSubscriptions.
        /// </summary>
        public void SetBACnetActiveCovSubscriptions(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveCovSubscriptions, aValue);
        }

        /// <summary>
        /// Reads LastRestartReason, cast to BACnet_RestartReason.
        /// </summary>
        public BACnet_RestartReason GetBACnetLastRestartReason()
        {
            return (BACnet_RestartReason)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastRestartReason);
        }

        /// <summary>
        /// Writes LastRestartReason.
        /// </summary>
        public void SetBACnetLastRestartReason(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastRestartReason, aValue);
        }

        /// <summary>
        /// Reads TimeOfDeviceRestart, cast to BACnet_TimeStamp.
        /// </summary>
        public BACnet_TimeStamp GetBACnetTimeOfDeviceRestart()
        {
            return (BACnet_TimeStamp)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfDeviceRestart);
        }

        /// <summary>
        /// Writes TimeOfDeviceRestart.
        /// </summary>
        public void SetBACnetTimeOfDeviceRestart(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfDeviceRestart, aValue);
        }

        /// <summary>
        /// Reads RestartNotificationRecipients, cast to its list type.
        /// </summary>
        public BACnet_DeviceRestartNotificationRecipients GetBACnetRestartNotificationRecipients()
        {
            return (BACnet_DeviceRestartNotificationRecipients)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RestartNotificationRecipients);
        }

        /// <summary>
        /// Writes RestartNotificationRecipients.
        /// </summary>
        public void SetBACnetRestartNotificationRecipients(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RestartNotificationRecipients, aValue);
        }

        /// <summary>
        /// Reads the UTC recipients list. It is a different slot and type from
        /// TimeSynchronizationRecipients.
        /// </summary>
        public BACnet_DeviceUtcTimeSynchronizationRecipients GetBACnetUtcTimeSynchronizationRecipients()
        {
            return (BACnet_DeviceUtcTimeSynchronizationRecipients)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UtcTimeSynchronizationRecipients);
        }

        /// <summary>
        /// Writes UtcTimeSynchronizationRecipients.
        /// </summary>
        public void SetBACnetUtcTimeSynchronizationRecipients(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UtcTimeSynchronizationRecipients, aValue);
        }

        /// <summary>
        /// Reads TimeSynchronizationInterval, cast to BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeSynchronizationInterval()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeSynchronizationInterval);
        }

        /// <summary>
        /// Writes TimeSynchronizationInterval.
        /// </summary>
        public void SetBACnetTimeSynchronizationInterval(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeSynchronizationInterval, aValue);
        }

        /// <summary>
        /// Reads AlignIntervals, cast to BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetAlignIntervals()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlignIntervals);
        }

        /// <summary>
        /// Writes AlignIntervals.
        /// </summary>
        public void SetBACnetAlignIntervals(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlignIntervals, aValue);
        }

        /// <summary>
        /// Reads IntervalOffset, cast to BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetIntervalOffset()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IntervalOffset);
        }

        /// <summary>
        /// Writes IntervalOffset.
        /// </summary>
        public void SetBACnetIntervalOffset(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IntervalOffset, aValue);
        }

        /// <summary>
        /// Reads SerialNumber, cast to the text type.
        /// </summary>
        public BACnet_CharacterString GetBACnetSerialNumber()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SerialNumber);
        }

        /// <summary>
        /// Writes SerialNumber.
        /// </summary>
        public void SetBACnetSerialNumber(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SerialNumber, aValue);
        }

        /// <summary>
        /// Casts to BACnetStatusFlags. That type name has no underscore, so it must be written
        /// exactly as registered.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        /// <summary>
        /// Writes StatusFlags.
        /// </summary>
        public void SetBACnetStatusFlags(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// Reads EventState, cast to BACnetEventState.
        /// </summary>
        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }

        /// <summary>
        /// Writes EventState.
        /// </summary>
        public void SetBACnetEventState(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        /// <summary>
        /// Reads Reliability, cast to BACnetReliability.
        /// </summary>
        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        /// <summary>
        /// Writes Reliability.
        /// </summary>
        public void SetBACnetReliability(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        /// <summary>
        /// Reads EventDetectionEnable, cast to BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }

        /// <summary>
        /// Writes EventDetectionEnable.
        /// </summary>
        public void SetBACnetEventDetectionEnable(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        /// <summary>
        /// Reads NotificationClass, cast to BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }

        /// <summary>
        /// Writes NotificationClass.
        /// </summary>
        public void SetBACnetNotificationClass(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        /// <summary>
        /// Reads EventEnable, cast to BACnet_EventTransitionBits.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }

        /// <summary>
        /// Writes EventEnable. AckedTransitions has the same type but is a separate slot.
        /// </summary>
        public void SetBACnetEventEnable(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        /// <summary>
        /// Reads AckedTransitions, cast to BACnet_EventTransitionBits.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }

        /// <summary>
        /// Writes AckedTransitions.
        /// </summary>
        public void SetBACnetAckedTransitions(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        /// <summary>
        /// Reads NotifyType, cast to BACnet_NotifyType.
        /// </summary>
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }

        /// <summary>
        /// Writes NotifyType.
        /// </summary>
        public void SetBACnetNotifyType(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        /// <summary>
        /// Reads EventTimeStamps, cast to its array type.
        /// </summary>
        public BACnet_DeviceEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_DeviceEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }

        /// <summary>
        /// Writes EventTimeStamps.
        /// </summary>
        public void SetBACnetEventTimeStamps(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        /// <summary>
        /// Reads EventMessageTexts, cast to its array type.
        /// </summary>
        public BACnet_DeviceEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_DeviceEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }

        /// <summary>
        /// Writes EventMessageTexts.
        /// </summary>
        public void SetBACnetEventMessageTexts(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        /// <summary>
        /// Reads EventMessageTextsConfig, cast to its array type.
        /// </summary>
        public BACnet_DeviceEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_DeviceEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        /// <summary>
        /// Writes EventMessageTextsConfig.
        /// </summary>
        public void SetBACnetEventMessageTextsConfig(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        /// <summary>
        /// Reads ReliabilityEvaluationInhibit, cast to BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        /// <summary>
        /// Writes ReliabilityEvaluationInhibit.
        /// </summary>
        public void SetBACnetReliabilityEvaluationInhibit(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        /// <summary>
        /// Reads ActiveCovMultipleSubscriptions, cast to its list type.
        /// </summary>
        public BACnet_DeviceActiveCovMultipleSubscriptions GetBACnetActiveCovMultipleSubscriptions()
        {
            return (BACnet_DeviceActiveCovMultipleSubscriptions)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveCovMultipleSubscriptions);
        }

        /// <summary>
        /// Writes ActiveCovMultipleSubscriptions.
        /// </summary>
        public void SetBACnetActiveCovMultipleSubscriptions(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveCovMultipleSubscriptions, aValue);
        }

        /// <summary>
        /// Reads Tags, cast to BACnet_DeviceTags.
        /// </summary>
        public BACnet_DeviceTags GetBACnetTags()
        {
            return (BACnet_DeviceTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
        }

        /// <summary>
        /// Writes Tags.
        /// </summary>
        public void SetBACnetTags(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
        }

        /// <summary>
        /// Reads ProfileLocation, cast to the text type.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileLocation()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
        }

        /// <summary>
        /// Writes ProfileLocation.
        /// </summary>
        public void SetBACnetProfileLocation(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
        }

        /// <summary>
        /// Reads DeployedProfileLocation, cast to the text type.
        /// </summary>
        public BACnet_CharacterString GetBACnetDeployedProfileLocation()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeployedProfileLocation);
        }

        /// <summary>
        /// Writes DeployedProfileLocation.
        /// </summary>
        public void SetBACnetDeployedProfileLocation(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeployedProfileLocation, aValue);
        }

        /// <summary>
        /// Reads ProfileName, cast to the text type.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        /// <summary>
        /// Writes ProfileName.
        /// </summary>
        public void SetBACnetProfileName(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        /// <summary>
        /// Setter for the slot read by GetBACnetSlaveProxyEnable, which is declared near the top of
        /// the method block.
        /// </summary>
        public void SetBACnetSlaveProxyEnable(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SlaveProxyEnable, aValue);
        }

        /// <summary>
        /// Setter for the slot read by GetBACnetAutoSlaveDiscovery.
        /// </summary>
        public void SetBACnetAutoSlaveDiscovery(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AutoSlaveDiscovery, aValue);
        }

        /// <summary>
        /// Setter for the slot read by GetBACnetManualSlaveAddressBinding.
        /// </summary>
        public void SetBACnetManualSlaveAddressBinding(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ManualSlaveAddressBinding, aValue);
        }

        /// <summary>
        /// Setter for the slot read by GetBACnetSlaveAddressBinding. It is the last method before
        /// the property region.
        /// </summary>
        public void SetBACnetSlaveAddressBinding(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SlaveAddressBinding, aValue);
        }


        #region Properties

        /// <summary>
        /// Category groups the entry under "BACnet" in a property grid, and Description supplies
        /// its help text. RefreshProperties.All makes the grid re-query every property after this
        /// one is edited, since all of them read from shared slots.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("SystemStatus"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.SystemStatus),
        PropertyOrder(4),
        Description("BACnet Type = BACnet_DeviceStatus"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceStatus SystemStatus
        {
            // Each read goes through GetIndexValue, so the grid always shows the slot's current
            // content rather than a cached copy.
            get
            {
                return GetBACnetSystemStatus();
            }
            // The value arrives already typed, so the setter's Object parameter is only ever given
            // a BACnet_DeviceStatus here.
            set
            {
                SetBACnetSystemStatus(value);
            }
        }

        /// <summary>
        /// The property's ordering starts at 4 in this class. Lower order values are not used by
        /// any property declared here.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("VendorName"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.VendorName),
        PropertyOrder(5),
        Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_CharacterString VendorName
        {
            get
            {
                return GetBACnetVendorName();
            }
            set
            {
                SetBACnetVendorName(value);
            }
        }

        /// <summary>
        /// Typed as BACnet_Unsigned16, the same type as the registration and the getter cast. All
        /// three must agree.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("VendorIdentifier"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.VendorIdentifier),
        PropertyOrder(6),
        Description("BACnet Type = BACnet_Unsigned16"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned16 VendorIdentifier
        {
            get
            {
                return GetBACnetVendorIdentifier();
            }
            set
            {
                SetBACnetVendorIdentifier(value);
            }
        }

        /// <summary>
        /// A read-write grid entry over the ModelName slot.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ModelName"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ModelName),
        PropertyOrder(7),
        Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_CharacterString ModelName
        {
            get
            {
                return GetBACnetModelName();
            }
            set
            {
                SetBACnetModelName(value);
            }
        }

        /// <summary>
        /// A read-write grid entry over the FirmwareRevision slot.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("FirmwareRevision"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.FirmwareRevision),
        PropertyOrder(8),
        Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_CharacterString FirmwareRevision
        {
            get
            {
                return GetBACnetFirmwareRevision();
            }
            set
            {
                SetBACnetFirmwareRevision(value);
            }
        }

        /// <summary>
        /// A read-write grid entry over the ApplicationSoftwareVersion slot.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ApplicationSoftwareVersion"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ApplicationSoftwareVersion),
        PropertyOrder(9),
        Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_CharacterString ApplicationSoftwareVersion
        {
            get
            {
                return GetBACnetApplicationSoftwareVersion();
            }
            set
            {
                SetBACnetApplicationSoftwareVersion(value);
            }
        }

        /// <summary>
        /// BACnetOptional(true) and the trailing asterisk in DisplayName go with the true flag in
        /// this slot's AddField call. When adding a slot, set all three consistently.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("Location"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Location),
        BACnetOptional(true),
        DisplayName("Location*"),
        PropertyOrder(10),
        Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_CharacterString Location
        {
            get
            {
                return GetBACnetLocation();
            }
            // Assigning null passes null straight through to SetIndexValue, since this class does
            // no null check of its own.
            set
            {
                SetBACnetLocation(value);
            }
        }

        /// <summary>
        /// The attribute list holds a ComponentModel Description attribute for help text. The
        /// property itself is also named Description, and the two do not interact.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("Description"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Description),
        BACnetOptional(true),
        DisplayName("Description*"),
        PropertyOrder(11),
        Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_CharacterString Description
        {
            get
            {
                return GetBACnetDescription();
            }
            set
            {
                SetBACnetDescription(value);
            }
        }

        /// <summary>
        /// Not starred and not optional, matching the false flag in this slot's registration.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ProtocolVersion"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProtocolVersion),
        PropertyOrder(12),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned ProtocolVersion
        {
            get
            {
                return GetBACnetProtocolVersion();
            }
            set
            {
                SetBACnetProtocolVersion(value);
            }
        }

        /// <summary>
        /// Shown at order 13, directly after ProtocolVersion.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ProtocolRevision"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProtocolRevision),
        PropertyOrder(13),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned ProtocolRevision
        {
            get
            {
                return GetBACnetProtocolRevision();
            }
            set
            {
                SetBACnetProtocolRevision(value);
            }
        }

        /// <summary>
        /// Exposes the supported-services value as one object. The grid edits it through that type,
        /// not bit by bit here.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ProtocolServicesSupported"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProtocolServicesSupported),
        PropertyOrder(14),
        Description("BACnet Type = BACnet_ServicesSupported"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_ServicesSupported ProtocolServicesSupported
        {
            get
            {
                return GetBACnetProtocolServicesSupported();
            }
            set
            {
                SetBACnetProtocolServicesSupported(value);
            }
        }

        /// <summary>
        /// Exposes the supported-object-types value as one object.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ProtocolObjectTypesSupported"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProtocolObjectTypesSupported),
        PropertyOrder(15),
        Description("BACnet Type = BACnet_ObjectTypesSupported"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_ObjectTypesSupported ProtocolObjectTypesSupported
        {
            get
            {
                return GetBACnetProtocolObjectTypesSupported();
            }
            set
            {
                SetBACnetProtocolObjectTypesSupported(value);
            }
        }

        /// <summary>
        /// Setting this property replaces the whole list object in the slot.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ObjectList"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ObjectList),
        PropertyOrder(16),
        Description("BACnet Type = BACnet_DeviceObjectList"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceObjectList ObjectList
        {
            get
            {
                return GetBACnetObjectList();
            }
            set
            {
                SetBACnetObjectList(value);
            }
        }

        /// <summary>
        /// A starred, optional grid entry whose accessors are not declared next to each other among
        /// the methods.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("StructuredObjectList"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.StructuredObjectList),
        BACnetOptional(true),
        DisplayName("StructuredObjectList*"),
        PropertyOrder(17),
        Description("BACnet Type = BACnet_DeviceStructuredObjectList"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceStructuredObjectList StructuredObjectList
        {
            get
            {
                return GetBACnetStructuredObjectList();
            }
            set
            {
                SetBACnetStructuredObjectList(value);
            }
        }

        /// <summary>
        /// Exposes MaxApduLengthAccepted without range checks; any BACnet_Unsigned can be assigned.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("MaxApduLengthAccepted"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.MaxApduLengthAccepted),
        PropertyOrder(18),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned MaxApduLengthAccepted
        {
            get
            {
                return GetBACnetMaxApduLengthAccepted();
            }
            set
            {
                SetBACnetMaxApduLengthAccepted(value);
            }
        }

        /// <summary>
        /// A read-write entry over SegmentationSupported.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("SegmentationSupported"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.SegmentationSupported),
        PropertyOrder(19),
        Description("BACnet Type = BACnet_Segmentation"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Segmentation SegmentationSupported
        {
            get
            {
                return GetBACnetSegmentationSupported();
            }
            set
            {
                SetBACnetSegmentationSupported(value);
            }
        }

        /// <summary>
        /// Starred because its slot was registered with the flag true.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("MaxSegmentsAccepted"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.MaxSegmentsAccepted),
        BACnetOptional(true),
        DisplayName("MaxSegmentsAccepted*"),
        PropertyOrder(20),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned MaxSegmentsAccepted
        {
            get
            {
                return GetBACnetMaxSegmentsAccepted();
            }
            set
            {
                SetBACnetMaxSegmentsAccepted(value);
            }
        }

        /// <summary>
        /// Exposes the VtClassesSupported list object.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("VtClassesSupported"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.VtClassesSupported),
        BACnetOptional(true),
        DisplayName("VtClassesSupported*"),
        PropertyOrder(21),
        Description("BACnet Type = BACnet_DeviceVtClassesSupported"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceVtClassesSupported VtClassesSupported
        {
            get
            {
                return GetBACnetVtClassesSupported();
            }
            set
            {
                SetBACnetVtClassesSupported(value);
            }
        }

        /// <summary>
        /// Exposes the ActiveVtSessions list object.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ActiveVtSessions"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ActiveVtSessions),
        BACnetOptional(true),
        DisplayName("ActiveVtSessions*"),
        PropertyOrder(22),
        Description("BACnet Type = BACnet_DeviceActiveVtSessions"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceActiveVtSessions ActiveVtSessions
        {
            get
            {
                return GetBACnetActiveVtSessions();
            }
            set
            {
                SetBACnetActiveVtSessions(value);
            }
        }

        /// <summary>
        /// LocalTime and LocalDate are separate grid entries, and editing one does not change the
        /// other.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("LocalTime"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.LocalTime),
        BACnetOptional(true),
        DisplayName("LocalTime*"),
        PropertyOrder(23),
        Description("BACnet Type = BACnet_Time"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Time LocalTime
        {
            get
            {
                return GetBACnetLocalTime();
            }
            set
            {
                SetBACnetLocalTime(value);
            }
        }

        /// <summary>
        /// Shown at order 24, right after LocalTime.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("LocalDate"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.LocalDate),
        BACnetOptional(true),
        DisplayName("LocalDate*"),
        PropertyOrder(24),
        Description("BACnet Type = BACnet_Date"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Date LocalDate
        {
            get
            {
                return GetBACnetLocalDate();
            }
            set
            {
                SetBACnetLocalDate(value);
            }
        }

        /// <summary>
        /// The only entry typed as BACnet_Integer.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("UtcOffset"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.UtcOffset),
        BACnetOptional(true),
        DisplayName("UtcOffset*"),
        PropertyOrder(25),
        Description("BACnet Type = BACnet_Integer"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Integer UtcOffset
        {
            get
            {
                return GetBACnetUtcOffset();
            }
            set
            {
                SetBACnetUtcOffset(value);
            }
        }

        /// <summary>
        /// A starred boolean entry.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("DaylightSavingsStatus"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.DaylightSavingsStatus),
        BACnetOptional(true),
        DisplayName("DaylightSavingsStatus*"),
        PropertyOrder(26),
        Description("BACnet Type = BACnet_Boolean"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Boolean DaylightSavingsStatus
        {
            get
            {
                return GetBACnetDaylightSavingsStatus();
            }
            set
            {
                SetBACnetDaylightSavingsStatus(value);
            }
        }

        /// <summary>
        /// Optional, unlike ApduTimeout, which follows it.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ApduSegmentTimeout"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ApduSegmentTimeout),
        BACnetOptional(true),
        DisplayName("ApduSegmentTimeout*"),
        PropertyOrder(27),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned ApduSegmentTimeout
        {
            get
            {
                return GetBACnetApduSegmentTimeout();
            }
            set
            {
                SetBACnetApduSegmentTimeout(value);
            }
        }

        /// <summary>
        /// Not optional, matching the false flag in this slot's registration.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ApduTimeout"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ApduTimeout),
        PropertyOrder(28),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned ApduTimeout
        {
            get
            {
                return GetBACnetApduTimeout();
            }
            set
            {
                SetBACnetApduTimeout(value);
            }
        }

        /// <summary>
        /// Not optional, matching the false flag in this slot's registration.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("NumberOfApduRetries"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.NumberOfApduRetries),
        PropertyOrder(29),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned NumberOfApduRetries
        {
            get
            {
                return GetBACnetNumberOfApduRetries();
            }
            set
            {
                SetBACnetNumberOfApduRetries(value);
            }
        }

        /// <summary>
        /// Exposes the time synchronization recipients list object.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("TimeSynchronizationRecipients"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeSynchronizationRecipients),
        BACnetOptional(true),
        DisplayName("TimeSynchronizationRecipients*"),
        PropertyOrder(30),
        Description("BACnet Type = BACnet_DeviceTimeSynchronizationRecipients"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceTimeSynchronizationRecipients TimeSynchronizationRecipients
        {
            get
            {
                return GetBACnetTimeSynchronizationRecipients();
            }
            set
            {
                SetBACnetTimeSynchronizationRecipients(value);
            }
        }

        /// <summary>
        /// Typed as BACnet_DeviceMaxMaster, as registered.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("MaxMaster"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.MaxMaster),
        BACnetOptional(true),
        DisplayName("MaxMaster*"),
        PropertyOrder(31),
        Description("BACnet Type = BACnet_DeviceMaxMaster"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceMaxMaster MaxMaster
        {
            get
            {
                return GetBACnetMaxMaster();
            }
            set
            {
                SetBACnetMaxMaster(value);
            }
        }

        /// <summary>
        /// A starred unsigned entry.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("MaxInfoFrames"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.MaxInfoFrames),
        BACnetOptional(true),
        DisplayName("MaxInfoFrames*"),
        PropertyOrder(32),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned MaxInfoFrames
        {
            get
            {
                return GetBACnetMaxInfoFrames();
            }
            set
            {
                SetBACnetMaxInfoFrames(value);
            }
        }

        /// <summary>
        /// The Description text names a type spelled differently from the property's declared type.
        /// The getter and setter go by the declared type.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("DeviceAddressBinding"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.DeviceAddressBinding),
        PropertyOrder(33),
        Description("BACnet Type = BACnet_DeviceDeviceAddressBinding"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceAddressBinding DeviceAddressBinding
        {
            get
            {
                return GetBACnetDeviceAddressBinding();
            }
            set
            {
                SetBACnetDeviceAddressBinding(value);
            }
        }

        /// <summary>
        /// A plain read-write entry over DatabaseRevision. Other edits do not bump it here.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("DatabaseRevision"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.DatabaseRevision),
        PropertyOrder(34),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned DatabaseRevision
        {
            get
            {
                return GetBACnetDatabaseRevision();
            }
            set
            {
                SetBACnetDatabaseRevision(value);
            }
        }

        /// <summary>
        /// Exposes the ConfigurationFiles list object.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ConfigurationFiles"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ConfigurationFiles),
        BACnetOptional(true),
        DisplayName("ConfigurationFiles*"),
        PropertyOrder(35),
        Description("BACnet Type = BACnet_DeviceConfigurationFiles"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceConfigurationFiles ConfigurationFiles
        {
            get
            {
                return GetBACnetConfigurationFiles();
            }
            set
            {
                SetBACnetConfigurationFiles(value);
            }
        }

        /// <summary>
        /// Exposes LastRestoreTime as a BACnet_TimeStamp.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("LastRestoreTime"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.LastRestoreTime),
        BACnetOptional(true),
        DisplayName("LastRestoreTime*"),
        PropertyOrder(36),
        Description("BACnet Type = BACnet_TimeStamp"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_TimeStamp LastRestoreTime
        {
            get
            {
                return GetBACnetLastRestoreTime();
            }
            set
            {
                SetBACnetLastRestoreTime(value);
            }
        }

        /// <summary>
        /// The first of four BACnet_Unsigned16 backup and restore entries, ordered 37 to 40.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("BackupFailureTimeout"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.BackupFailureTimeout),
        BACnetOptional(true),
        DisplayName("BackupFailureTimeout*"),
        PropertyOrder(37),
        Description("BACnet Type = BACnet_Unsigned16"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned16 BackupFailureTimeout
        {
            get
            {
                return GetBACnetBackupFailureTimeout();
            }
            set
            {
                SetBACnetBackupFailureTimeout(value);
            }
        }

        /// <summary>
        /// A BACnet_Unsigned16 entry at order 38.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("BackupPreparationTime"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.BackupPreparationTime),
        BACnetOptional(true),
        DisplayName("BackupPreparationTime*"),
        PropertyOrder(38),
        Description("BACnet Type = BACnet_Unsigned16"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned16 BackupPreparationTime
        {
            get
            {
                return GetBACnetBackupPreparationTime();
            }
            set
            {
                SetBACnetBackupPreparationTime(value);
            }
        }

        /// <summary>
        /// A BACnet_Unsigned16 entry at order 39.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("RestorePreparationTime"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.RestorePreparationTime),
        BACnetOptional(true),
        DisplayName("RestorePreparationTime*"),
        PropertyOrder(39),
        Description("BACnet Type = BACnet_Unsigned16"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned16 RestorePreparationTime
        {
            get
            {
                return GetBACnetRestorePreparationTime();
            }
            set
            {
                SetBACnetRestorePreparationTime(value);
            }
        }

        /// <summary>
        /// A BACnet_Unsigned16 entry at order 40.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("RestoreCompletionTime"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.RestoreCompletionTime),
        BACnetOptional(true),
        DisplayName("RestoreCompletionTime*"),
        PropertyOrder(40),
        Description("BACnet Type = BACnet_Unsigned16"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned16 RestoreCompletionTime
        {
            get
            {
                return GetBACnetRestoreCompletionTime();
            }
            set
            {
                SetBACnetRestoreCompletionTime(value);
            }
        }

        /// <summary>
        /// Exposes BackupAndRestoreState as a BACnet_BackupState.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("BackupAndRestoreState"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.BackupAndRestoreState),
        BACnetOptional(true),
        DisplayName("BackupAndRestoreState*"),
        PropertyOrder(41),
        Description("BACnet Type = BACnet_BackupState"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_BackupState BackupAndRestoreState
        {
            get
            {
                return GetBACnetBackupAndRestoreState();
            }
            set
            {
                SetBACnetBackupAndRestoreState(value);
            }
        }

        /// <summary>
        /// Exposes the ActiveCovSubscriptions list object.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ActiveCovSubscriptions"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ActiveCovSubscriptions),
        BACnetOptional(true),
        DisplayName("ActiveCovSubscriptions*"),
        PropertyOrder(42),
        Description("BACnet Type = BACnet_DeviceActiveCovSubscriptions"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceActiveCovSubscriptions ActiveCovSubscriptions
        {
            get
            {
                return GetBACnetActiveCovSubscriptions();
            }
            set
            {
                SetBACnetActiveCovSubscriptions(value);
            }
        }

        /// <summary>
        /// Exposes LastRestartReason.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("LastRestartReason"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.LastRestartReason),
        BACnetOptional(true),
        DisplayName("LastRestartReason*"),
        PropertyOrder(43),
        Description("BACnet Type = BACnet_RestartReason"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_RestartReason LastRestartReason
        {
            get
            {
                return GetBACnetLastRestartReason();
            }
            set
            {
                SetBACnetLastRestartReason(value);
            }
        }

        /// <summary>
        /// Exposes TimeOfDeviceRestart as a BACnet_TimeStamp.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("TimeOfDeviceRestart"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeOfDeviceRestart),
        BACnetOptional(true),
        DisplayName("TimeOfDeviceRestart*"),
        PropertyOrder(44),
        Description("BACnet Type = BACnet_TimeStamp"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_TimeStamp TimeOfDeviceRestart
        {
            get
            {
                return GetBACnetTimeOfDeviceRestart();
            }
            set
            {
                SetBACnetTimeOfDeviceRestart(value);
            }
        }

        /// <summary>
        /// Exposes the restart recipients list object.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("RestartNotificationRecipients"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.RestartNotificationRecipients),
        BACnetOptional(true),
        DisplayName("RestartNotificationRecipients*"),
        PropertyOrder(45),
        Description("BACnet Type = BACnet_DeviceRestartNotificationRecipients"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceRestartNotificationRecipients RestartNotificationRecipients
        {
            get
            {
                return GetBACnetRestartNotificationRecipients();
            }
            set
            {
                SetBACnetRestartNotificationRecipients(value);
            }
        }

        /// <summary>
        /// A separate entry from TimeSynchronizationRecipients, with its own slot and type.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("UtcTimeSynchronizationRecipients"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.UtcTimeSynchronizationRecipients),
        BACnetOptional(true),
        DisplayName("UtcTimeSynchronizationRecipients*"),
        PropertyOrder(46),
        Description("BACnet Type = BACnet_DeviceUtcTimeSynchronizationRecipients"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceUtcTimeSynchronizationRecipients UtcTimeSynchronizationRecipients
        {
            get
            {
                return GetBACnetUtcTimeSynchronizationRecipients();
            }
            set
            {
                SetBACnetUtcTimeSynchronizationRecipients(value);
            }
        }

        /// <summary>
        /// A starred unsigned entry.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("TimeSynchronizationInterval"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeSynchronizationInterval),
        BACnetOptional(true),
        DisplayName("TimeSynchronizationInterval*"),
        PropertyOrder(47),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned TimeSynchronizationInterval
        {
            get
            {
                return GetBACnetTimeSynchronizationInterval();
            }
            set
            {
                SetBACnetTimeSynchronizationInterval(value);
            }
        }

        /// <summary>
        /// A starred boolean entry.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("AlignIntervals"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.AlignIntervals),
        BACnetOptional(true),
        DisplayName("AlignIntervals*"),
        PropertyOrder(48),
        Description("BACnet Type = BACnet_Boolean"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Boolean AlignIntervals
        {
            get
            {
                return GetBACnetAlignIntervals();
            }
            set
            {
                SetBACnetAlignIntervals(value);
            }
        }

        /// <summary>
        /// A starred unsigned entry.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("IntervalOffset"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.IntervalOffset),
        BACnetOptional(true),
        DisplayName("IntervalOffset*"),
        PropertyOrder(49),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned IntervalOffset
        {
            get
            {
                return GetBACnetIntervalOffset();
            }
            set
            {
                SetBACnetIntervalOffset(value);
            }
        }

        /// <summary>
        /// A starred text entry.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("SerialNumber"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.SerialNumber),
        BACnetOptional(true),
        DisplayName("SerialNumber*"),
        PropertyOrder(50),
        Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_CharacterString SerialNumber
        {
            get
            {
                return GetBACnetSerialNumber();
            }
            set
            {
                SetBACnetSerialNumber(value);
            }
        }

        /// <summary>
        /// Typed as BACnetStatusFlags, the non-underscored type name.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("StatusFlags"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.StatusFlags),
        BACnetOptional(true),
        DisplayName("StatusFlags*"),
        PropertyOrder(51),
        Description("BACnet Type = BACnetStatusFlags"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnetStatusFlags StatusFlags
        {
            get
            {
                return GetBACnetStatusFlags();
            }
            set
            {
                SetBACnetStatusFlags(value);
            }
        }

        /// <summary>
        /// Typed as BACnetEventState.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("EventState"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventState),
        BACnetOptional(true),
        DisplayName("EventState*"),
        PropertyOrder(52),
        Description("BACnet Type = BACnetEventState"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnetEventState EventState
        {
            get
            {
                return GetBACnetEventState();
            }
            set
            {
                SetBACnetEventState(value);
            }
        }

        /// <summary>
        /// Typed as BACnetReliability.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("Reliability"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Reliability),
        BACnetOptional(true),
        DisplayName("Reliability*"),
        PropertyOrder(53),
        Description("BACnet Type = BACnetReliability"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnetReliability Reliability
        {
            get
            {
                return GetBACnetReliability();
            }
            set
            {
                SetBACnetReliability(value);
            }
        }

        /// <summary>
        /// A starred boolean entry.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("EventDetectionEnable"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable),
        BACnetOptional(true),
        DisplayName("EventDetectionEnable*"),
        PropertyOrder(54),
        Description("BACnet Type = BACnet_Boolean"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Boolean EventDetectionEnable
        {
            get
            {
                return GetBACnetEventDetectionEnable();
            }
            set
            {
                SetBACnetEventDetectionEnable(value);
            }
        }

        /// <summary>
        /// A starred unsigned entry.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("NotificationClass"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.NotificationClass),
        BACnetOptional(true),
        DisplayName("NotificationClass*"),
        PropertyOrder(55),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned NotificationClass
        {
            get
            {
                return GetBACnetNotificationClass();
            }
            set
            {
                SetBACnetNotificationClass(value);
            }
        }

        /// <summary>
        /// Shares its type with AckedTransitions but reads and writes a different slot.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("EventEnable"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventEnable),
        BACnetOptional(true),
        DisplayName("EventEnable*"),
        PropertyOrder(56),
        Description("BACnet Type = BACnet_EventTransitionBits"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_EventTransitionBits EventEnable
        {
            get
            {
                return GetBACnetEventEnable();
            }
            set
            {
                SetBACnetEventEnable(value);
            }
        }

        /// <summary>
        /// A starred entry of type BACnet_EventTransitionBits.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("AckedTransitions"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.AckedTransitions),
        BACnetOptional(true),
        DisplayName("AckedTransitions*"),
        PropertyOrder(57),
        Description("BACnet Type = BACnet_EventTransitionBits"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_EventTransitionBits AckedTransitions
        {
            get
            {
                return GetBACnetAckedTransitions();
            }
            set
            {
                SetBACnetAckedTransitions(value);
            }
        }

        /// <summary>
        /// Typed as BACnet_NotifyType.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("NotifyType"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.NotifyType),
        BACnetOptional(true),
        DisplayName("NotifyType*"),
        PropertyOrder(58),
        Description("BACnet Type = BACnet_NotifyType"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_NotifyType NotifyType
        {
            get
            {
                return GetBACnetNotifyType();
            }
            set
            {
                SetBACnetNotifyType(value);
            }
        }

        /// <summary>
        /// Exposes the EventTimeStamps array object.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("EventTimeStamps"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps),
        BACnetOptional(true),
        DisplayName("EventTimeStamps*"),
        PropertyOrder(59),
        Description("BACnet Type = BACnet_DeviceEventTimeStamps"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceEventTimeStamps EventTimeStamps
        {
            get
            {
                return GetBACnetEventTimeStamps();
            }
            set
            {
                SetBACnetEventTimeStamps(value);
            }
        }

        /// <summary>
        /// Exposes the EventMessageTexts array object.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("EventMessageTexts"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts),
        BACnetOptional(true),
        DisplayName("EventMessageTexts*"),
        PropertyOrder(60),
        Description("BACnet Type = BACnet_DeviceEventMessageTexts"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceEventMessageTexts EventMessageTexts
        {
            get
            {
                return GetBACnetEventMessageTexts();
            }
            set
            {
                SetBACnetEventMessageTexts(value);
            }
        }

        /// <summary>
        /// Exposes the EventMessageTextsConfig array object.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("EventMessageTextsConfig"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig),
        BACnetOptional(true),
        DisplayName("EventMessageTextsConfig*"),
        PropertyOrder(61),
        Description("BACnet Type = BACnet_DeviceEventMessageTextsConfig"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceEventMessageTextsConfig EventMessageTextsConfig
        {
            get
            {
                return GetBACnetEventMessageTextsConfig();
            }
            set
            {
                SetBACnetEventMessageTextsConfig(value);
            }
        }

        /// <summary>
        /// A starred boolean entry.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ReliabilityEvaluationInhibit"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit),
        BACnetOptional(true),
        DisplayName("ReliabilityEvaluationInhibit*"),
        PropertyOrder(62),
        Description("BACnet Type = BACnet_Boolean"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get
            {
                return GetBACnetReliabilityEvaluationInhibit();
            }
            set
            {
                SetBACnetReliabilityEvaluationInhibit(value);
            }
        }

        /// <summary>
        /// A separate slot from ActiveCovSubscriptions, with its own list type.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ActiveCovMultipleSubscriptions"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ActiveCovMultipleSubscriptions),
        BACnetOptional(true),
        DisplayName("ActiveCovMultipleSubscriptions*"),
        PropertyOrder(63),
        Description("BACnet Type = BACnet_DeviceActiveCovMultipleSubscriptions"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceActiveCovMultipleSubscriptions ActiveCovMultipleSubscriptions
        {
            get
            {
                return GetBACnetActiveCovMultipleSubscriptions();
            }
            set
            {
                SetBACnetActiveCovMultipleSubscriptions(value);
            }
        }

        /// <summary>
        /// Exposes the Tags object.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("Tags"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Tags),
        BACnetOptional(true),
        DisplayName("Tags*"),
        PropertyOrder(64),
        Description("BACnet Type = BACnet_DeviceTags"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceTags Tags
        {
            get
            {
                return GetBACnetTags();
            }
            set
            {
                SetBACnetTags(value);
            }
        }

        /// <summary>
        /// A starred text entry at order 65.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ProfileLocation"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProfileLocation),
        BACnetOptional(true),
        DisplayName("ProfileLocation*"),
        PropertyOrder(65),
        Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_CharacterString ProfileLocation
        {
            get
            {
                return GetBACnetProfileLocation();
            }
            set
            {
                SetBACnetProfileLocation(value);
            }
        }

        /// <summary>
        /// Declared among the later properties but given order 43, so a grid that sorts by
        /// PropertyOrder places it near the restart entries rather than at the end.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("SlaveProxyEnable"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.SlaveProxyEnable),
        BACnetOptional(true),
        DisplayName("SlaveProxyEnable*"),
        PropertyOrder(43),
        Description("BACnet Type = BACnet_DeviceSlaveProxyEnable"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceSlaveProxyEnable SlaveProxyEnable
        {
            get
            {
                return GetBACnetSlaveProxyEnable();
            }
            set
            {
                SetBACnetSlaveProxyEnable(value);
            }
        }

        /// <summary>
        /// BACnetLabel here reads "DeviceAutoSlaveDiscovery", while DisplayName and the AddField
        /// name use "AutoSlaveDiscovery". Code that looks properties up by label must use the label
        /// text.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("DeviceAutoSlaveDiscovery"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.AutoSlaveDiscovery),
        BACnetOptional(true),
        DisplayName("AutoSlaveDiscovery*"),
        PropertyOrder(45),
        Description("BACnet Type = BACnet_DeviceAutoSlaveDiscovery"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceAutoSlaveDiscovery AutoSlaveDiscovery
        {
            get
            {
                return GetBACnetAutoSlaveDiscovery();
            }
            set
            {
                SetBACnetAutoSlaveDiscovery(value);
            }
        }

        /// <summary>
        /// Given order 44, placing it among the restart-related entries when sorted.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ManualSlaveAddressBinding"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ManualSlaveAddressBinding),
        BACnetOptional(true),
        DisplayName("ManualSlaveAddressBinding*"),
        PropertyOrder(44),
        Description("BACnet Type = BACnet_DeviceManualSlaveAddressBinding"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceManualSlaveAddressBinding ManualSlaveAddressBinding
        {
            get
            {
                return GetBACnetManualSlaveAddressBinding();
            }
            set
            {
                SetBACnetManualSlaveAddressBinding(value);
            }
        }

        /// <summary>
        /// Given order 46, placing it among the time synchronization entries when sorted.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("SlaveAddressBinding"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.SlaveAddressBinding),
        BACnetOptional(true),
        DisplayName("SlaveAddressBinding*"),
        PropertyOrder(46),
        Description("BACnet Type = BACnet_DeviceSlaveAddressBinding"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DeviceSlaveAddressBinding SlaveAddressBinding
        {
            get
            {
                return GetBACnetSlaveAddressBinding();
            }
            set
            {
                SetBACnetSlaveAddressBinding(value);
            }
        }
        /// <summary>
        /// Declared after the slave entries but ordered 66, so it sorts after ProfileLocation.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("DeployedProfileLocation"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.DeployedProfileLocation),
        BACnetOptional(true),
        DisplayName("DeployedProfileLocation*"),
        PropertyOrder(66),
        Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_CharacterString DeployedProfileLocation
        {
            get
            {
                return GetBACnetDeployedProfileLocation();
            }
            set
            {
                SetBACnetDeployedProfileLocation(value);
            }
        }

        /// <summary>
        /// Ordered 67, the highest value in this class, so it sorts last.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("ProfileName"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName),
        BACnetOptional(true),
        DisplayName("ProfileName*"),
        PropertyOrder(67),
        Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_CharacterString ProfileName
        {
            get
            {
                return GetBACnetProfileName();
            }
            set
            {
                SetBACnetProfileName(value);
            }
        }
        #endregion properties





    }

}
