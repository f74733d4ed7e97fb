/*
 * Models a BACnet life-safety point as a typed wrapper over a value store inherited from
 * AbstractObject. The nested TypeASN1 descriptor lists 34 properties. Each entry gives a label, a
 * property-identifier tag, the descriptor of the value's type and a flag, and one shared instance
 * of the descriptor is kept in AsnType. Each property is reached three ways: an Object-typed
 * SetBACnetX, a GetBACnetX that casts the stored value, and a public property that forwards to
 * both. One BACnet_PropertyIdentifier member keys the descriptor entry, the BACnetTag attribute
 * and the store lookup, so all three must change together when a property is added or renamed.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    ///<summary>
    /// BACnet Complex Data Type = BACnet_LIFE_SAFETY_POINT_Type
    ///</summary>
    public class BACnet_LifeSafetyPoint : AbstractObject
    {
        #region Construction

        /// <summary>
        /// Protected, so outside code cannot create this class with new. Inside this class the
        /// nested TypeASN1 hides the inherited one, so callers must pass this class's own
        /// descriptor, such as AsnType. It goes unchanged to the base constructor.
        /// </summary>
        protected BACnet_LifeSafetyPoint (TypeASN1 aTypeASN1) : base (aTypeASN1)
        {
        }

        #endregion

        #region ASN.1 type definition
        /// <summary>
        /// Static readonly, so the field list is built once, when the class is first used, and
        /// every reader gets the same descriptor instance. Building it touches the AsnType of each
        /// value type named in the AddField calls.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("LIFE-SAFETY-POINT");

        /// <summary>
        /// Extends the base descriptor with this object's fields. The constructor below is the only
        /// place in this class that adds entries, so the field list is fixed once construction
        /// ends.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// The class name is passed straight to the base constructor, so the base part exists
            /// before any AddField call runs. The entries follow the same order as PropertyOrder 4
            /// to 37 on the properties below.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The arguments are label, identifier cast to uint, value-type descriptor and a
                // flag. The flag is false on exactly the properties below that lack
                // BACnetOptional, and true on exactly those marked BACnetOptional(true) with a
                // starred DisplayName. present-value is required.
                AddField ("present-value", (uint)BACnet_PropertyIdentifier.EnumChoice.PresentValue, BACnet_LifeSafetyState.AsnType, false);
                // tracking-value uses the same life-safety-state type as present-value. If the two
                // identifiers were swapped anywhere, the getters' casts would still succeed, so
                // such a mix-up would go unnoticed.
                AddField ("tracking-value", (uint)BACnet_PropertyIdentifier.EnumChoice.TrackingValue, BACnet_LifeSafetyState.AsnType, false);
                // description and device-type are the first optional entries. Both hold character
                // strings, as does profile-name at the end of the list.
                AddField ("description", (uint)BACnet_PropertyIdentifier.EnumChoice.Description, BACnet_CharacterString.AsnType, true);
                AddField ("device-type", (uint)BACnet_PropertyIdentifier.EnumChoice.DeviceType, BACnet_CharacterString.AsnType, true);
                // The six entries from status-flags to accepted-modes all pass false. Together
                // with present-value and tracking-value, they form the leading block of required
                // fields.
                AddField ("status-flags", (uint)BACnet_PropertyIdentifier.EnumChoice.StatusFlags, BACnetStatusFlags.AsnType, false);
                AddField ("event-state", (uint)BACnet_PropertyIdentifier.EnumChoice.EventState, BACnetEventState.AsnType, false);
                AddField ("reliability", (uint)BACnet_PropertyIdentifier.EnumChoice.Reliability, BACnetReliability.AsnType, false);
                AddField ("out-of-service", (uint)BACnet_PropertyIdentifier.EnumChoice.OutOfService, BACnet_Boolean.AsnType, false);
                // mode and accepted-modes use different types. The accepted-modes type is specific
                // to this object, while mode uses the general life-safety-mode type.
                AddField ("mode", (uint)BACnet_PropertyIdentifier.EnumChoice.Mode, BACnet_LifeSafetyMode.AsnType, false);
                AddField ("accepted-modes", (uint)BACnet_PropertyIdentifier.EnumChoice.AcceptedModes, BACnet_LifeSafetyPointAcceptedModes.AsnType, false);
                // From time-delay to the end, every entry passes true except silenced and
                // operation-expected. time-delay, notification-class and time-delay-normal all use
                // the unsigned type.
                AddField ("time-delay", (uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelay, BACnet_Unsigned.AsnType, true);
                AddField ("notification-class", (uint)BACnet_PropertyIdentifier.EnumChoice.NotificationClass, BACnet_Unsigned.AsnType, true);
                // The three value-list entries, life-safety-alarm-values, alarm-values and
                // fault-values, each use a type specific to this object rather than a shared list
                // type.
                AddField ("life-safety-alarm-values", (uint)BACnet_PropertyIdentifier.EnumChoice.LifeSafetyAlarmValues, BACnet_LifeSafetyPointLifeSafetyAlarmValues.AsnType, true);
                AddField ("alarm-values", (uint)BACnet_PropertyIdentifier.EnumChoice.AlarmValues, BACnet_LifeSafetyPointAlarmValues.AsnType, true);
                AddField ("fault-values", (uint)BACnet_PropertyIdentifier.EnumChoice.FaultValues, BACnet_LifeSafetyPointFaultValues.AsnType, true);
                // event-enable and acked-transitions share the transition-bits type, so their
                // getters cannot tell the two slots apart by type.
                AddField ("event-enable", (uint)BACnet_PropertyIdentifier.EnumChoice.EventEnable, BACnet_EventTransitionBits.AsnType, true);
                AddField ("acked-transitions", (uint)BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, BACnet_EventTransitionBits.AsnType, true);
                AddField ("notify-type", (uint)BACnet_PropertyIdentifier.EnumChoice.NotifyType, BACnet_NotifyType.AsnType, true);
                AddField ("event-time-stamps", (uint)BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, BACnet_LifeSafetyPointEventTimeStamps.AsnType, true);
                AddField ("event-message-texts", (uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, BACnet_LifeSafetyPointEventMessageTexts.AsnType, true);
                AddField ("event-message-texts-config", (uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, BACnet_LifeSafetyPointEventMessageTextsConfig.AsnType, true);
                // event-detection-enable, event-algorithm-inhibit and
                // reliability-evaluation-inhibit use the Boolean type, as does the required
                // out-of-service entry.
                AddField ("event-detection-enable", (uint)BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, BACnet_Boolean.AsnType, true);
                AddField ("event-algorithm-inhibit-ref", (uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, BACnet_ObjectPropertyReference.AsnType, true);
                AddField ("event-algorithm-inhibit", (uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, BACnet_Boolean.AsnType, true);
                AddField ("time-delay-normal", (uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, BACnet_Unsigned.AsnType, true);
                AddField ("reliability-evaluation-inhibit", (uint)BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, BACnet_Boolean.AsnType, true);
                // silenced and operation-expected are the only required entries after the optional
                // block starts. Their properties carry no BACnetOptional attribute.
                AddField ("silenced", (uint)BACnet_PropertyIdentifier.EnumChoice.Silenced, BACnet_SilencedState.AsnType, false);
                AddField ("operation-expected", (uint)BACnet_PropertyIdentifier.EnumChoice.OperationExpected, BACnet_LifeSafetyOperation.AsnType, false);
                AddField ("maintenance-required", (uint)BACnet_PropertyIdentifier.EnumChoice.MaintenanceRequired, BACnet_Maintenance.AsnType, true);
                // setting uses the 8-bit unsigned type, not the plain unsigned type used by the
                // time-delay entries, so the casts for these differ.
                AddField ("setting", (uint)BACnet_PropertyIdentifier.EnumChoice.Setting, BACnet_Unsigned8.AsnType, true);
                AddField ("direct-reading", (uint)BACnet_PropertyIdentifier.EnumChoice.DirectReading, BACnet_Real.AsnType, true);
                AddField ("units", (uint)BACnet_PropertyIdentifier.EnumChoice.Units, BACnet_EngineeringUnits.AsnType, true);
                AddField ("member-of", (uint)BACnet_PropertyIdentifier.EnumChoice.MemberOf, BACnet_LifeSafetyPointMemberOf.AsnType, true);
                // profile-name is the last of the 34 entries. Its property has PropertyOrder 37,
                // so the orders run 4 to 37 with no gaps.
                AddField ("profile-name", (uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName, BACnet_CharacterString.AsnType, true);
            }
        }
        #endregion


        #region Index operations
        /// <summary>
        /// Stores aValue in the base store under the present-value identifier. The parameter is
        /// Object, so nothing here checks its type. Only the typed PresentValue setter makes sure a
        /// BACnet_LifeSafetyState is passed.
        /// </summary>
        public void SetBACnetPresentValue(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        /// <summary>
        /// Reads the present-value slot and casts it to BACnet_LifeSafetyState. If an object of
        /// another type was stored through the Object-typed setter, the cast fails here, not at the
        /// set.
        /// </summary>
        public BACnet_LifeSafetyState GetBACnetPresentValue()
        {
            return (BACnet_LifeSafetyState) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }

        /// <summary>
        /// Uses the same identifier as the AddField entry and both index calls. PropertyOrder 4 is
        /// the lowest in this class. RefreshProperties.All makes a PropertyGrid re-read every
        /// property after this one changes. This property is not optional, matching its false flag.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.PresentValue)]
        [PropertyOrder(4)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_LifeSafetyState")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("present-value")]
        public BACnet_LifeSafetyState PresentValue
        {
            // The property holds no value of its own. Every read goes to the store through
            // GetBACnetPresentValue.
            get
            {
                return GetBACnetPresentValue();
            }
            // Forwards to SetBACnetPresentValue, so the property and the method write the same
            // slot.
            set
            {
                SetBACnetPresentValue(value);
            }
        }

        /// <summary>
        /// Keyed by the tracking-value identifier. This is a separate slot from present-value even
        /// though both hold the same type.
        /// </summary>
        public void SetBACnetTrackingValue(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TrackingValue, aValue);
        }

        /// <summary>
        /// Uses the same cast as the present-value getter. A value written under the other of these
        /// two keys would therefore still cast without error.
        /// </summary>
        public BACnet_LifeSafetyState GetBACnetTrackingValue()
        {
            return (BACnet_LifeSafetyState) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TrackingValue);
        }

        /// <summary>
        /// Order 5, required, shown directly after PresentValue. The getter and setter below only
        /// forward to the two methods above.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TrackingValue)]
        [PropertyOrder(5)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_LifeSafetyState")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("tracking-value")]
        public BACnet_LifeSafetyState TrackingValue
        {
            get
            {
                return GetBACnetTrackingValue();
            }
            set
            {
                SetBACnetTrackingValue(value);
            }
        }

        /// <summary>
        /// Writes the description slot. The descriptor flags this field true, and the property
        /// below carries the matching optional markers.
        /// </summary>
        public void SetBACnetDescription(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        /// <summary>
        /// Casts to BACnet_CharacterString. DeviceType and ProfileName use the same cast, so their
        /// slots cannot be told apart by type.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        /// <summary>
        /// First property marked BACnetOptional(true). In this class, the asterisk in DisplayName
        /// appears on exactly the optional properties, so both markers must change together with
        /// the AddField flag.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Description)]
        [BACnetOptional(true)]
        [PropertyOrder(6)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [DisplayName("Description*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("description")]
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
        /// Writes the device-type slot. This field is optional and holds a character string.
        /// </summary>
        public void SetBACnetDeviceType(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType, aValue);
        }

        /// <summary>
        /// Same cast as GetBACnetDescription, but keyed by the device-type identifier.
        /// </summary>
        public BACnet_CharacterString GetBACnetDeviceType()
        {
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType);
        }

        /// <summary>
        /// Order 7, optional. The attributes follow the same pattern as Description.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.DeviceType)]
        [BACnetOptional(true)]
        [PropertyOrder(7)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [DisplayName("DeviceType*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("device-type")]
        public BACnet_CharacterString DeviceType
        {
            get
            {
                return GetBACnetDeviceType();
            }
            set
            {
                SetBACnetDeviceType(value);
            }
        }

        /// <summary>
        /// status-flags is required. The setter still accepts any object.
        /// </summary>
        public void SetBACnetStatusFlags(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// Casts to BACnetStatusFlags, a type used by no other property in this class.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        /// <summary>
        /// Order 8, required, so there is no BACnetOptional attribute and no starred display name.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.StatusFlags)]
        [PropertyOrder(8)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("status-flags")]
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
        /// Writes the required event-state slot.
        /// </summary>
        public void SetBACnetEventState(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        /// <summary>
        /// Casts to BACnetEventState. The Description attribute text below is display text only and
        /// does not affect this cast.
        /// </summary>
        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }

        /// <summary>
        /// Order 9. The tag, the AddField entry and both index calls use the EventState identifier.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventState)]
        [PropertyOrder(9)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventState")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-state")]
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
        /// Writes the required reliability slot.
        /// </summary>
        public void SetBACnetReliability(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        /// <summary>
        /// Casts to BACnetReliability, which is unique to this property in this class.
        /// </summary>
        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        /// <summary>
        /// Order 10, required.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Reliability)]
        [PropertyOrder(10)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnetReliability")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("reliability")]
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
        /// out-of-service is the only required Boolean slot. Three optional properties further down
        /// also hold BACnet_Boolean.
        /// </summary>
        public void SetBACnetOutOfService(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        /// <summary>
        /// Shares the BACnet_Boolean cast with EventDetectionEnable, EventAlgorithmInhibit and
        /// ReliabilityEvaluationInhibit, so a wrong key among these four would still cast.
        /// </summary>
        public BACnet_Boolean GetBACnetOutOfService()
        {
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }

        /// <summary>
        /// Order 11, required.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.OutOfService)]
        [PropertyOrder(11)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("out-of-service")]
        public BACnet_Boolean OutOfService
        {
            get
            {
                return GetBACnetOutOfService();
            }
            set
            {
                SetBACnetOutOfService(value);
            }
        }

        /// <summary>
        /// Writes the required mode slot.
        /// </summary>
        public void SetBACnetMode(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Mode, aValue);
        }

        /// <summary>
        /// Casts to BACnet_LifeSafetyMode, the general mode type, not the accepted-modes list type.
        /// </summary>
        public BACnet_LifeSafetyMode GetBACnetMode()
        {
            return (BACnet_LifeSafetyMode) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Mode);
        }

        /// <summary>
        /// Order 12, required.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Mode)]
        [PropertyOrder(12)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_LifeSafetyMode")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("mode")]
        public BACnet_LifeSafetyMode Mode
        {
            get
            {
                return GetBACnetMode();
            }
            set
            {
                SetBACnetMode(value);
            }
        }

        /// <summary>
        /// Writes the accepted-modes slot. It is the last required property before the optional
        /// block.
        /// </summary>
        public void SetBACnetAcceptedModes(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AcceptedModes, aValue);
        }

        /// <summary>
        /// Casts to the list type specific to this object that AddField registered for
        /// accepted-modes.
        /// </summary>
        public BACnet_LifeSafetyPointAcceptedModes GetBACnetAcceptedModes()
        {
            return (BACnet_LifeSafetyPointAcceptedModes) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AcceptedModes);
        }

        /// <summary>
        /// Order 13, required.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.AcceptedModes)]
        [PropertyOrder(13)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_LIFE_SAFETY_POINT_accepted_modes")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("accepted-modes")]
        public BACnet_LifeSafetyPointAcceptedModes AcceptedModes
        {
            get
            {
                return GetBACnetAcceptedModes();
            }
            set
            {
                SetBACnetAcceptedModes(value);
            }
        }

        /// <summary>
        /// Optional. TimeDelay, NotificationClass and TimeDelayNormal all store BACnet_Unsigned.
        /// </summary>
        public void SetBACnetTimeDelay(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        }

        /// <summary>
        /// Because three slots share this cast type, the correct identifier is the only thing that
        /// separates them.
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        }

        /// <summary>
        /// Order 14. This is the first optional property after the required block, and it is marked
        /// accordingly.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelay)]
        [BACnetOptional(true)]
        [PropertyOrder(14)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [DisplayName("TimeDelay*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("time-delay")]
        public BACnet_Unsigned TimeDelay
        {
            get
            {
                return GetBACnetTimeDelay();
            }
            set
            {
                SetBACnetTimeDelay(value);
            }
        }

        /// <summary>
        /// Writes the optional notification-class slot.
        /// </summary>
        public void SetBACnetNotificationClass(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        /// <summary>
        /// Uses the same BACnet_Unsigned cast as GetBACnetTimeDelay.
        /// </summary>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }

        /// <summary>
        /// Order 15, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.NotificationClass)]
        [BACnetOptional(true)]
        [PropertyOrder(15)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [DisplayName("NotificationClass*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("notification-class")]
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
        /// Writes the optional life-safety-alarm-values slot.
        /// </summary>
        public void SetBACnetLifeSafetyAlarmValues(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LifeSafetyAlarmValues, aValue);
        }

        /// <summary>
        /// Casts to the life-safety alarm list type that AddField registers for this identifier.
        /// </summary>
        public BACnet_LifeSafetyPointLifeSafetyAlarmValues GetBACnetLifeSafetyAlarmValues()
        {
            return (BACnet_LifeSafetyPointLifeSafetyAlarmValues) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LifeSafetyAlarmValues);
        }

        /// <summary>
        /// Order 16, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.LifeSafetyAlarmValues)]
        [BACnetOptional(true)]
        [PropertyOrder(16)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_LIFE_SAFETY_POINT_life_safety_alarm_values")]
        [DisplayName("LifeSafetyAlarmValues*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("life-safety-alarm-values")]
        public BACnet_LifeSafetyPointLifeSafetyAlarmValues LifeSafetyAlarmValues
        {
            get
            {
                return GetBACnetLifeSafetyAlarmValues();
            }
            set
            {
                SetBACnetLifeSafetyAlarmValues(value);
            }
        }

        /// <summary>
        /// Writes the optional alarm-values slot, which is separate from life-safety-alarm-values.
        /// </summary>
        public void SetBACnetAlarmValues(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues, aValue);
        }

        /// <summary>
        /// Casts to this object's alarm-values list type. It differs from the life-safety alarm
        /// list type, so a mixed-up key would fail the cast.
        /// </summary>
        public BACnet_LifeSafetyPointAlarmValues GetBACnetAlarmValues()
        {
            return (BACnet_LifeSafetyPointAlarmValues) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues);
        }

        /// <summary>
        /// Order 17, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.AlarmValues)]
        [BACnetOptional(true)]
        [PropertyOrder(17)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_LIFE_SAFETY_POINT_alarm_values")]
        [DisplayName("AlarmValues*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("alarm-values")]
        public BACnet_LifeSafetyPointAlarmValues AlarmValues
        {
            get
            {
                return GetBACnetAlarmValues();
            }
            set
            {
                SetBACnetAlarmValues(value);
            }
        }

        /// <summary>
        /// Writes the optional fault-values slot.
        /// </summary>
        public void SetBACnetFaultValues(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultValues, aValue);
        }

        /// <summary>
        /// Casts to this object's fault-values list type.
        /// </summary>
        public BACnet_LifeSafetyPointFaultValues GetBACnetFaultValues()
        {
            return (BACnet_LifeSafetyPointFaultValues) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultValues);
        }

        /// <summary>
        /// Order 18, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.FaultValues)]
        [BACnetOptional(true)]
        [PropertyOrder(18)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_LIFE_SAFETY_POINT_fault_values")]
        [DisplayName("FaultValues*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("fault-values")]
        public BACnet_LifeSafetyPointFaultValues FaultValues
        {
            get
            {
                return GetBACnetFaultValues();
            }
            set
            {
                SetBACnetFaultValues(value);
            }
        }

        /// <summary>
        /// Writes the optional event-enable slot.
        /// </summary>
        public void SetBACnetEventEnable(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        /// <summary>
        /// Shares the BACnet_EventTransitionBits cast with GetBACnetAckedTransitions.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }

        /// <summary>
        /// Order 19, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventEnable)]
        [BACnetOptional(true)]
        [PropertyOrder(19)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [DisplayName("EventEnable*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-enable")]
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
        /// Writes the optional acked-transitions slot.
        /// </summary>
        public void SetBACnetAckedTransitions(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        /// <summary>
        /// Same cast as the event-enable getter, keyed only by the AckedTransitions identifier.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            return (BACnet_EventTransitionBits) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }

        /// <summary>
        /// Order 20, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.AckedTransitions)]
        [BACnetOptional(true)]
        [PropertyOrder(20)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [DisplayName("AckedTransitions*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("acked-transitions")]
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
        /// Writes the optional notify-type slot.
        /// </summary>
        public void SetBACnetNotifyType(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        /// <summary>
        /// Casts to BACnet_NotifyType, which is unique to this property here.
        /// </summary>
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }

        /// <summary>
        /// Order 21, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.NotifyType)]
        [BACnetOptional(true)]
        [PropertyOrder(21)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotifyType")]
        [DisplayName("NotifyType*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("notify-type")]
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
        /// Writes the optional event-time-stamps slot.
        /// </summary>
        public void SetBACnetEventTimeStamps(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        /// <summary>
        /// Casts to this object's time-stamp list type.
        /// </summary>
        public BACnet_LifeSafetyPointEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_LifeSafetyPointEventTimeStamps) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }

        /// <summary>
        /// Order 22, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps)]
        [BACnetOptional(true)]
        [PropertyOrder(22)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_LIFE_SAFETY_POINT_event_time_stamps")]
        [DisplayName("EventTimeStamps*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-time-stamps")]
        public BACnet_LifeSafetyPointEventTimeStamps EventTimeStamps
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
        /// Writes the optional event-message-texts slot.
        /// </summary>
        public void SetBACnetEventMessageTexts(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        /// <summary>
        /// Casts to this object's message-text list type. The config slot below uses a different
        /// list type.
        /// </summary>
        public BACnet_LifeSafetyPointEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_LifeSafetyPointEventMessageTexts) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }

        /// <summary>
        /// Order 23, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts)]
        [BACnetOptional(true)]
        [PropertyOrder(23)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_LIFE_SAFETY_POINT_event_message_texts")]
        [DisplayName("EventMessageTexts*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-message-texts")]
        public BACnet_LifeSafetyPointEventMessageTexts EventMessageTexts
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
        /// Writes the optional event-message-texts-config slot.
        /// </summary>
        public void SetBACnetEventMessageTextsConfig(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        /// <summary>
        /// Casts to the config list type, so text and config values cannot pass each other's cast.
        /// </summary>
        public BACnet_LifeSafetyPointEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_LifeSafetyPointEventMessageTextsConfig) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        /// <summary>
        /// Order 24, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig)]
        [BACnetOptional(true)]
        [PropertyOrder(24)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_LIFE_SAFETY_POINT_event_message_texts_config")]
        [DisplayName("EventMessageTextsConfig*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-message-texts-config")]
        public BACnet_LifeSafetyPointEventMessageTextsConfig EventMessageTextsConfig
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
        /// Writes the optional event-detection-enable slot.
        /// </summary>
        public void SetBACnetEventDetectionEnable(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        /// <summary>
        /// Uses the BACnet_Boolean cast shared with three other slots.
        /// </summary>
        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }

        /// <summary>
        /// Order 25, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable)]
        [BACnetOptional(true)]
        [PropertyOrder(25)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [DisplayName("EventDetectionEnable*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-detection-enable")]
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
        /// Writes the optional event-algorithm-inhibit-ref slot.
        /// </summary>
        public void SetBACnetEventAlgorithmInhibitRef(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }

        /// <summary>
        /// Casts to BACnet_ObjectPropertyReference. This is the only reference-typed property in
        /// this class.
        /// </summary>
        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
        {
            return (BACnet_ObjectPropertyReference) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }

        /// <summary>
        /// Order 26, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef)]
        [BACnetOptional(true)]
        [PropertyOrder(26)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [DisplayName("EventAlgorithmInhibitRef*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-algorithm-inhibit-ref")]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
        {
            get
            {
                return GetBACnetEventAlgorithmInhibitRef();
            }
            set
            {
                SetBACnetEventAlgorithmInhibitRef(value);
            }
        }

        /// <summary>
        /// Writes the optional event-algorithm-inhibit slot. It is kept apart from the reference
        /// slot above.
        /// </summary>
        public void SetBACnetEventAlgorithmInhibit(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }

        /// <summary>
        /// Uses the BACnet_Boolean cast.
        /// </summary>
        public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }

        /// <summary>
        /// Order 27, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit)]
        [BACnetOptional(true)]
        [PropertyOrder(27)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [DisplayName("EventAlgorithmInhibit*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-algorithm-inhibit")]
        public BACnet_Boolean EventAlgorithmInhibit
        {
            get
            {
                return GetBACnetEventAlgorithmInhibit();
            }
            set
            {
                SetBACnetEventAlgorithmInhibit(value);
            }
        }

        /// <summary>
        /// Writes the optional time-delay-normal slot. This slot is separate from time-delay.
        /// </summary>
        public void SetBACnetTimeDelayNormal(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        }

        /// <summary>
        /// Uses the same BACnet_Unsigned cast as TimeDelay and NotificationClass.
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelayNormal()
        {
            return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        }

        /// <summary>
        /// Order 28, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal)]
        [BACnetOptional(true)]
        [PropertyOrder(28)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [DisplayName("TimeDelayNormal*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("time-delay-normal")]
        public BACnet_Unsigned TimeDelayNormal
        {
            get
            {
                return GetBACnetTimeDelayNormal();
            }
            set
            {
                SetBACnetTimeDelayNormal(value);
            }
        }

        /// <summary>
        /// Writes the optional reliability-evaluation-inhibit slot.
        /// </summary>
        public void SetBACnetReliabilityEvaluationInhibit(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        /// <summary>
        /// This is the last of the four getters that cast to BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        /// <summary>
        /// Order 29, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit)]
        [BACnetOptional(true)]
        [PropertyOrder(29)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("reliability-evaluation-inhibit")]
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
        /// Writes the silenced slot. It is required even though it sits among optional properties.
        /// </summary>
        public void SetBACnetSilenced(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Silenced, aValue);
        }

        /// <summary>
        /// Casts to BACnet_SilencedState.
        /// </summary>
        public BACnet_SilencedState GetBACnetSilenced()
        {
            return (BACnet_SilencedState) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Silenced);
        }

        /// <summary>
        /// Order 30. There is no BACnetOptional attribute and no starred name, matching the false
        /// flag in AddField.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Silenced)]
        [PropertyOrder(30)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_SilencedState")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("silenced")]
        public BACnet_SilencedState Silenced
        {
            get
            {
                return GetBACnetSilenced();
            }
            set
            {
                SetBACnetSilenced(value);
            }
        }

        /// <summary>
        /// Writes the required operation-expected slot.
        /// </summary>
        public void SetBACnetOperationExpected(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OperationExpected, aValue);
        }

        /// <summary>
        /// Casts to BACnet_LifeSafetyOperation.
        /// </summary>
        public BACnet_LifeSafetyOperation GetBACnetOperationExpected()
        {
            return (BACnet_LifeSafetyOperation) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OperationExpected);
        }

        /// <summary>
        /// Order 31. This is the last required property.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.OperationExpected)]
        [PropertyOrder(31)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_LifeSafetyOperation")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("operation-expected")]
        public BACnet_LifeSafetyOperation OperationExpected
        {
            get
            {
                return GetBACnetOperationExpected();
            }
            set
            {
                SetBACnetOperationExpected(value);
            }
        }

        /// <summary>
        /// Writes the optional maintenance-required slot.
        /// </summary>
        public void SetBACnetMaintenanceRequired(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaintenanceRequired, aValue);
        }

        /// <summary>
        /// Casts to BACnet_Maintenance.
        /// </summary>
        public BACnet_Maintenance GetBACnetMaintenanceRequired()
        {
            return (BACnet_Maintenance) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaintenanceRequired);
        }

        /// <summary>
        /// Order 32, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.MaintenanceRequired)]
        [BACnetOptional(true)]
        [PropertyOrder(32)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Maintenance")]
        [DisplayName("MaintenanceRequired*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("maintenance-required")]
        public BACnet_Maintenance MaintenanceRequired
        {
            get
            {
                return GetBACnetMaintenanceRequired();
            }
            set
            {
                SetBACnetMaintenanceRequired(value);
            }
        }

        /// <summary>
        /// Writes the optional setting slot.
        /// </summary>
        public void SetBACnetSetting(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Setting, aValue);
        }

        /// <summary>
        /// Casts to BACnet_Unsigned8. A value stored as the plain unsigned type would not pass this
        /// cast.
        /// </summary>
        public BACnet_Unsigned8 GetBACnetSetting()
        {
            return (BACnet_Unsigned8) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Setting);
        }

        /// <summary>
        /// Order 33, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Setting)]
        [BACnetOptional(true)]
        [PropertyOrder(33)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned8")]
        [DisplayName("Setting*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("setting")]
        public BACnet_Unsigned8 Setting
        {
            get
            {
                return GetBACnetSetting();
            }
            set
            {
                SetBACnetSetting(value);
            }
        }

        /// <summary>
        /// Writes the optional direct-reading slot.
        /// </summary>
        public void SetBACnetDirectReading(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DirectReading, aValue);
        }

        /// <summary>
        /// Casts to BACnet_Real, the only real-number property in this class.
        /// </summary>
        public BACnet_Real GetBACnetDirectReading()
        {
            return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DirectReading);
        }

        /// <summary>
        /// Order 34, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.DirectReading)]
        [BACnetOptional(true)]
        [PropertyOrder(34)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [DisplayName("DirectReading*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("direct-reading")]
        public BACnet_Real DirectReading
        {
            get
            {
                return GetBACnetDirectReading();
            }
            set
            {
                SetBACnetDirectReading(value);
            }
        }

        /// <summary>
        /// Writes the optional units slot.
        /// </summary>
        public void SetBACnetUnits(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units, aValue);
        }

        /// <summary>
        /// Casts to BACnet_EngineeringUnits.
        /// </summary>
        public BACnet_EngineeringUnits GetBACnetUnits()
        {
            return (BACnet_EngineeringUnits) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units);
        }

        /// <summary>
        /// Order 35, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Units)]
        [BACnetOptional(true)]
        [PropertyOrder(35)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_EngineeringUnits")]
        [DisplayName("Units*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("units")]
        public BACnet_EngineeringUnits Units
        {
            get
            {
                return GetBACnetUnits();
            }
            set
            {
                SetBACnetUnits(value);
            }
        }

        /// <summary>
        /// Writes the optional member-of slot.
        /// </summary>
        public void SetBACnetMemberOf(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MemberOf, aValue);
        }

        /// <summary>
        /// Casts to this object's member-of list type.
        /// </summary>
        public BACnet_LifeSafetyPointMemberOf GetBACnetMemberOf()
        {
            return (BACnet_LifeSafetyPointMemberOf) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MemberOf);
        }

        /// <summary>
        /// Order 36, optional.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.MemberOf)]
        [BACnetOptional(true)]
        [PropertyOrder(36)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_LIFE_SAFETY_POINT_member_of")]
        [DisplayName("MemberOf*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("member-of")]
        public BACnet_LifeSafetyPointMemberOf MemberOf
        {
            get
            {
                return GetBACnetMemberOf();
            }
            set
            {
                SetBACnetMemberOf(value);
            }
        }

        /// <summary>
        /// Writes the optional profile-name slot. It is the last entry in the descriptor.
        /// </summary>
        public void SetBACnetProfileName(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        /// <summary>
        /// Shares the BACnet_CharacterString cast with Description and DeviceType.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        /// <summary>
        /// Order 37, the highest in this class. A new property would need order 38, a new AddField
        /// entry and the same identifier in its tag and index calls.
        /// </summary>
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName)]
        [BACnetOptional(true)]
        [PropertyOrder(37)]
        [Category("BACnet")]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [DisplayName("ProfileName*")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("profile-name")]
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


        #endregion
    }
}
