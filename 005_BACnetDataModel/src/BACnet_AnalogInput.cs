/*
 * Models one object kind as 36 typed properties layered over a value store inherited from
 * AbstractObject, where each value is keyed by a BACnet_PropertyIdentifier member. Each property
 * exists in three places that must agree. A Get/Set pair reads or writes the store by identifier.
 * A property-grid property forwards to that pair and carries the display, tag and ordering
 * attributes. An AddField call in the nested TypeASN1 registers the same name, identifier, element
 * type and optional flag. The static AsnType descriptor is built once with the class name
 * "ANALOG-INPUT", and the protected constructor passes a descriptor of this nested type to the
 * base.
 */
using System;
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnet_AnalogInput
    /// AnalogInput (class)
    /// </summary>
    public class BACnet_AnalogInput : AbstractObject
    {
        #region == Constructors ==

        /// <summary>
        /// Declaring the parameter as the nested TypeASN1, not the base descriptor type, makes the
        /// compiler reject a descriptor built for another object kind. Being protected, it can only
        /// be reached from this class or a derived one. The descriptor carries all 36 field
        /// registrations, so this body stays empty and the rest of construction is left to the base
        /// constructor.
        /// </summary>
        protected BACnet_AnalogInput(BACnet_AnalogInput.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {

        }

        #endregion


        #region == Get/Set Methods ==

        public BACnet_Real GetBACnetPresentValue()
        {
            // Every getter in this region has the same shape: one lookup by identifier, then a
            // cast to the element type that the TypeASN1 constructor registers for that
            // identifier. Here that type is BACnet_Real, matching the first AddField call. If a
            // type is changed in one place, change it in the cast, the property type and the
            // AddField call together.
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }
        /// <summary>
        /// Every setter here takes object rather than the typed value, so the compiler checks
        /// nothing on this path. The PresentValue property setter is the typed route, because it
        /// can only pass a BACnet_Real. A caller using this method directly must supply the type
        /// the getter's cast expects.
        /// </summary>
        public void     SetBACnetPresentValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue,aValue);
        }

        public BACnet_CharacterString GetBACnetDescription()
        {
            // Description is optional: its AddField flag is true and its property has
            // BACnetOptional. The getter does no presence check of its own, so what it returns for
            // a field that was never set depends entirely on GetIndexValue.
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }
        public void     SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description,aValue);
        }

        /// <summary>
        /// DeviceType uses BACnet_CharacterString, as do Description, ProfileLocation and
        /// ProfileName. These four pairs differ only in the identifier, so copying one to add
        /// another string field means changing just the enum member and the method names.
        /// </summary>
        public BACnet_CharacterString GetBACnetDeviceType()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType);
        }
        public void     SetBACnetDeviceType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType,aValue);
        }

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            // BACnetStatusFlags, BACnetEventState and BACnetReliability are spelled without the
            // underscore after "BACnet" that the other element types use. Keep that exact spelling
            // in the cast, the property type and the AddField call.
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }
        public void     SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags,aValue);
        }

        public BACnetEventState GetBACnetEventState()
        {
            // EventState is one of the five required fields, whose AddField flag is false. The
            // other four are PresentValue, StatusFlags, OutOfService and Units. None of these five
            // properties carries BACnetOptional or a DisplayName attribute.
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }
        public void     SetBACnetEventState(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState,aValue);
        }

        public BACnetReliability GetBACnetReliability()
        {
            // Reliability is optional and is registered sixth, which gives its property
            // PropertyOrder 9. Every property's order equals its AddField position plus three.
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }
        public void     SetBACnetReliability(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability,aValue);
        }

        public BACnet_Boolean GetBACnetOutOfService()
        {
            // OutOfService is the only required field of type BACnet_Boolean.
            // EventDetectionEnable, EventAlgorithmInhibit and ReliabilityEvaluationInhibit share
            // the type but are registered as optional.
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }
        public void     SetBACnetOutOfService(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService,aValue);
        }

        public BACnet_Unsigned GetBACnetUpdateInterval()
        {
            // UpdateInterval is one of four BACnet_Unsigned fields, along with TimeDelay,
            // NotificationClass and TimeDelayNormal. Mixing up their identifiers would still
            // compile and cast without complaint, so check the enum member when editing any of
            // them.
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UpdateInterval);
        }
        public void     SetBACnetUpdateInterval(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UpdateInterval,aValue);
        }

        public BACnet_EngineeringUnits GetBACnetUnits()
        {
            // Units is registered ninth and is the last required field in registration order. All
            // 27 fields registered after it are optional.
            return (BACnet_EngineeringUnits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units);
        }
        public void     SetBACnetUnits(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units,aValue);
        }

        public BACnet_Real GetBACnetMinPresValue()
        {
            // MinPresValue is one of ten BACnet_Real fields: PresentValue, the min and max,
            // Resolution, CovIncrement, HighLimit, LowLimit, Deadband and the two fault limits.
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinPresValue);
        }
        public void     SetBACnetMinPresValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinPresValue,aValue);
        }

        public BACnet_Real GetBACnetMaxPresValue()
        {
            // MaxPresValue and MinPresValue are separate store entries. Nothing in this class
            // compares them or keeps the minimum at or below the maximum, so any such rule must be
            // enforced by the caller.
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxPresValue);
        }
        public void     SetBACnetMaxPresValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxPresValue,aValue);
        }

        public BACnet_Real GetBACnetResolution()
        {
            // Resolution is returned exactly as stored. This class applies no rounding or scaling
            // to PresentValue based on it.
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Resolution);
        }
        public void     SetBACnetResolution(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Resolution,aValue);
        }

        public BACnet_Real GetBACnetCovIncrement()
        {
            // CovIncrement is likewise only stored and returned. No code here relates it to
            // changes in PresentValue.
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement);
        }
        public void     SetBACnetCovIncrement(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement,aValue);
        }

        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            // TimeDelay and TimeDelayNormal are distinct identifiers, registered at positions 14
            // and 29. They are two separate values even though both are BACnet_Unsigned.
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        }
        public void     SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay,aValue);
        }

        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            // NotificationClass is returned as a plain BACnet_Unsigned. This class does not check
            // it against anything else.
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }
        public void     SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass,aValue);
        }

        public BACnet_Real GetBACnetHighLimit()
        {
            // HighLimit and LowLimit are read independently. No ordering between them is checked,
            // nor any link to LimitEnable or Deadband.
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HighLimit);
        }
        public void     SetBACnetHighLimit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HighLimit,aValue);
        }

        public BACnet_Real GetBACnetLowLimit()
        {
            // LowLimit is registered 17th, right after HighLimit, which gives PropertyOrder 20 (17
            // + 3).
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowLimit);
        }
        public void     SetBACnetLowLimit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowLimit,aValue);
        }

        public BACnet_Real GetBACnetDeadband()
        {
            // Deadband is the last of the three limit-related BACnet_Real fields in registration
            // order, at position 18.
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Deadband);
        }
        public void     SetBACnetDeadband(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Deadband,aValue);
        }

        public BACnet_LimitEnable GetBACnetLimitEnable()
        {
            // LimitEnable is the only field of type BACnet_LimitEnable. Its cast, property type
            // and AddField descriptor are the only places this type appears in the class.
            return (BACnet_LimitEnable)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitEnable);
        }
        public void     SetBACnetLimitEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitEnable,aValue);
        }

        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            // EventEnable and AckedTransitions both use BACnet_EventTransitionBits. Swapping their
            // identifiers would still compile and cast, so they are easy to confuse.
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }
        public void     SetBACnetEventEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable,aValue);
        }

        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            // AckedTransitions is stored like every other field. No acknowledgement logic in this
            // class updates it.
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }
        public void     SetBACnetAckedTransitions(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions,aValue);
        }

        public BACnet_NotifyType GetBACnetNotifyType()
        {
            // NotifyType is the only BACnet_NotifyType field and is registered 22nd, which gives
            // PropertyOrder 25.
            return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }
        public void     SetBACnetNotifyType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType,aValue);
        }

        public BACnet_AnalogInputEventTimeStamps GetBACnetEventTimeStamps()
        {
            // EventTimeStamps uses a type dedicated to this object kind (BACnet_AnalogInput
            // prefix). The same holds for EventMessageTexts, EventMessageTextsConfig and Tags, and
            // these four types appear nowhere else in this file.
            return (BACnet_AnalogInputEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }
        public void     SetBACnetEventTimeStamps(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps,aValue);
        }

        public BACnet_AnalogInputEventMessageTexts GetBACnetEventMessageTexts()
        {
            // EventMessageTexts and EventMessageTextsConfig are separate entries with separate
            // types. Setting one does not touch the other.
            return (BACnet_AnalogInputEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }
        public void     SetBACnetEventMessageTexts(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts,aValue);
        }

        public BACnet_AnalogInputEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            // The cast type here is BACnet_AnalogInputEventMessageTextsConfig. The property's
            // Description attribute spells the type differently, but that text is only shown in
            // the grid and plays no part in the cast.
            return (BACnet_AnalogInputEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }
        public void     SetBACnetEventMessageTextsConfig(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig,aValue);
        }

        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            // EventDetectionEnable is an optional BACnet_Boolean, registered 26th.
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }
        public void     SetBACnetEventDetectionEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable,aValue);
        }

        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
        {
            // EventAlgorithmInhibitRef is the only BACnet_ObjectPropertyReference field. This
            // class just stores it; nothing here follows the reference or derives
            // EventAlgorithmInhibit from it.
            return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }
        public void     SetBACnetEventAlgorithmInhibitRef(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef,aValue);
        }

        public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            // EventAlgorithmInhibit is read straight from the store. It is not computed from
            // EventAlgorithmInhibitRef by anything in this class.
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }
        public void     SetBACnetEventAlgorithmInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit,aValue);
        }

        public BACnet_Unsigned GetBACnetTimeDelayNormal()
        {
            // TimeDelayNormal has its own identifier, separate from TimeDelay; see
            // GetBACnetTimeDelay.
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        }
        public void     SetBACnetTimeDelayNormal(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal,aValue);
        }

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            // ReliabilityEvaluationInhibit is an optional BACnet_Boolean, registered 30th. This
            // class does not read it when returning Reliability.
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }
        public void     SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit,aValue);
        }

        public BACnet_OptionalReal GetBACnetInterfaceValue()
        {
            // InterfaceValue is the only field that uses BACnet_OptionalReal rather than
            // BACnet_Real. The cast, the property type and the AddField descriptor all use
            // BACnet_OptionalReal, so keep them together if either type changes.
            return (BACnet_OptionalReal)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InterfaceValue);
        }
        public void     SetBACnetInterfaceValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InterfaceValue,aValue);
        }

        public BACnet_Real GetBACnetFaultHighLimit()
        {
            // FaultHighLimit and FaultLowLimit are two more BACnet_Real fields, separate from
            // HighLimit and LowLimit. No check here relates the four limits.
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultHighLimit);
        }
        public void     SetBACnetFaultHighLimit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultHighLimit,aValue);
        }

        public BACnet_Real GetBACnetFaultLowLimit()
        {
            // FaultLowLimit is registered 33rd, which gives PropertyOrder 36.
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultLowLimit);
        }
        public void     SetBACnetFaultLowLimit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultLowLimit,aValue);
        }

        public BACnet_AnalogInputTags GetBACnetTags()
        {
            // Tags uses the dedicated BACnet_AnalogInputTags type. What the collection holds is
            // defined by that type, not here.
            return (BACnet_AnalogInputTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
        }
        public void     SetBACnetTags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags,aValue);
        }

        public BACnet_CharacterString GetBACnetProfileLocation()
        {
            // ProfileLocation and ProfileName are the last two BACnet_CharacterString fields,
            // registered at positions 35 and 36.
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
        }
        public void     SetBACnetProfileLocation(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation,aValue);
        }

        public BACnet_CharacterString GetBACnetProfileName()
        {
            // ProfileName is the final pair in this region, and its AddField call is the last one
            // in TypeASN1. Add any new field after it in both places so that registration order
            // and PropertyOrder stay aligned.
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }
        public void     SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName,aValue);
        }
        #endregion


        #region == Property Grid ==

        /// <summary>
        /// The attribute block is the pattern every grid property follows. Category groups the
        /// entry under "BACnet". BACnetLabel repeats the AddField name, and BACnetTag repeats the
        /// AddField identifier cast to uint. PropertyOrder sets the grid position. Description
        /// gives the hover text. RefreshProperties.All makes the grid re-query every property after
        /// an edit, so values read back through the store are shown fresh.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("PresentValue"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.PresentValue)]
        [PropertyOrder(4)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Real PresentValue
        {
            get
            {
                // The getter only forwards to GetBACnetPresentValue, so the grid shows exactly
                // what the store returns after the cast.
                return this.GetBACnetPresentValue();
            }
            set
            {
                // Because value is typed BACnet_Real, this route gives the compile-time check that
                // SetBACnetPresentValue lacks, and then it writes through the same untyped setter.
                this.SetBACnetPresentValue(value);
            }
        }

        /// <summary>
        /// Optional fields add two attributes to the pattern: BACnetOptional(true), and a
        /// DisplayName that is the label with "*" appended. Required fields have neither, so the
        /// grid shows their bare property names.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Description"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Description)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Description*"), PropertyOrder(5)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_CharacterString Description
        {
            get
            {
                // The grid reads Description through GetBACnetDescription; there is no separate
                // backing field in this class.
                return this.GetBACnetDescription();
            }
            set
            {
                this.SetBACnetDescription(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("DeviceType"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.DeviceType)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("DeviceType*"), PropertyOrder(6)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_CharacterString DeviceType
        {
            get
            {
                return this.GetBACnetDeviceType();
            }
            set
            {
                this.SetBACnetDeviceType(value);
            }
        }

        /// <summary>
        /// StatusFlags is required: it has no BACnetOptional and no DisplayName star, matching its
        /// AddField flag of false.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("StatusFlags"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.StatusFlags)]
        [PropertyOrder(7)]
        [System.ComponentModel.Description("BACnet Type = BACnetStatusFlags")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnetStatusFlags StatusFlags
        {
            get
            {
                return this.GetBACnetStatusFlags();
            }
            set
            {
                this.SetBACnetStatusFlags(value);
            }
        }

        /// <summary>
        /// EventState has PropertyOrder 8, which follows from its registration position of 5 plus
        /// three.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventState"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventState)]
        [PropertyOrder(8)]
        [System.ComponentModel.Description("BACnet Type = BACnetEventState")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnetEventState EventState
        {
            get
            {
                return this.GetBACnetEventState();
            }
            set
            {
                this.SetBACnetEventState(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Reliability"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Reliability)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Reliability*"), PropertyOrder(9)]
        [System.ComponentModel.Description("BACnet Type = BACnetReliability")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnetReliability Reliability
        {
            get
            {
                return this.GetBACnetReliability();
            }
            set
            {
                this.SetBACnetReliability(value);
            }
        }

        /// <summary>
        /// OutOfService is the third of the five required grid properties. PresentValue,
        /// StatusFlags, EventState, OutOfService and Units are the only ones without a star.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("OutOfService"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.OutOfService)]
        [PropertyOrder(10)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Boolean OutOfService
        {
            get
            {
                return this.GetBACnetOutOfService();
            }
            set
            {
                this.SetBACnetOutOfService(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("UpdateInterval"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.UpdateInterval)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("UpdateInterval*"), PropertyOrder(11)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Unsigned UpdateInterval
        {
            get
            {
                return this.GetBACnetUpdateInterval();
            }
            set
            {
                this.SetBACnetUpdateInterval(value);
            }
        }

        /// <summary>
        /// Units, at PropertyOrder 12, is the last required property. Every property from order 13
        /// through 39 is optional.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Units"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Units)]
        [PropertyOrder(12)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EngineeringUnits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_EngineeringUnits Units
        {
            get
            {
                return this.GetBACnetUnits();
            }
            set
            {
                this.SetBACnetUnits(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("MinPresValue"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.MinPresValue)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("MinPresValue*"), PropertyOrder(13)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Real MinPresValue
        {
            get
            {
                return this.GetBACnetMinPresValue();
            }
            set
            {
                this.SetBACnetMinPresValue(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("MaxPresValue"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.MaxPresValue)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("MaxPresValue*"), PropertyOrder(14)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Real MaxPresValue
        {
            get
            {
                return this.GetBACnetMaxPresValue();
            }
            set
            {
                this.SetBACnetMaxPresValue(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Resolution"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Resolution)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Resolution*"), PropertyOrder(15)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Real Resolution
        {
            get
            {
                return this.GetBACnetResolution();
            }
            set
            {
                this.SetBACnetResolution(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CovIncrement"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.CovIncrement)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CovIncrement*"), PropertyOrder(16)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Real CovIncrement
        {
            get
            {
                return this.GetBACnetCovIncrement();
            }
            set
            {
                this.SetBACnetCovIncrement(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("TimeDelay"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelay)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("TimeDelay*"), PropertyOrder(17)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Unsigned TimeDelay
        {
            get
            {
                return this.GetBACnetTimeDelay();
            }
            set
            {
                this.SetBACnetTimeDelay(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("NotificationClass"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.NotificationClass)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("NotificationClass*"), PropertyOrder(18)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Unsigned NotificationClass
        {
            get
            {
                return this.GetBACnetNotificationClass();
            }
            set
            {
                this.SetBACnetNotificationClass(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("HighLimit"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.HighLimit)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("HighLimit*"), PropertyOrder(19)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Real HighLimit
        {
            get
            {
                return this.GetBACnetHighLimit();
            }
            set
            {
                this.SetBACnetHighLimit(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("LowLimit"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.LowLimit)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("LowLimit*"), PropertyOrder(20)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Real LowLimit
        {
            get
            {
                return this.GetBACnetLowLimit();
            }
            set
            {
                this.SetBACnetLowLimit(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Deadband"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Deadband)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Deadband*"), PropertyOrder(21)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Real Deadband
        {
            get
            {
                return this.GetBACnetDeadband();
            }
            set
            {
                this.SetBACnetDeadband(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("LimitEnable"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.LimitEnable)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("LimitEnable*"), PropertyOrder(22)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LimitEnable")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_LimitEnable LimitEnable
        {
            get
            {
                return this.GetBACnetLimitEnable();
            }
            set
            {
                this.SetBACnetLimitEnable(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventEnable"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventEnable)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventEnable*"), PropertyOrder(23)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_EventTransitionBits EventEnable
        {
            get
            {
                return this.GetBACnetEventEnable();
            }
            set
            {
                this.SetBACnetEventEnable(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("AckedTransitions"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.AckedTransitions)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("AckedTransitions*"), PropertyOrder(24)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_EventTransitionBits AckedTransitions
        {
            get
            {
                return this.GetBACnetAckedTransitions();
            }
            set
            {
                this.SetBACnetAckedTransitions(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("NotifyType"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.NotifyType)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("NotifyType*"), PropertyOrder(25)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotifyType")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_NotifyType NotifyType
        {
            get
            {
                return this.GetBACnetNotifyType();
            }
            set
            {
                this.SetBACnetNotifyType(value);
            }
        }

        /// <summary>
        /// The Description text here names the type in a different spelling from the property type.
        /// The grid shows this text as is, while the BACnetTag and the property type decide the
        /// actual binding.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventTimeStamps"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventTimeStamps*"), PropertyOrder(26)]
        [System.ComponentModel.Description("BACnet Type = BACnet_AnalogInput_event_time_stamps")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_AnalogInputEventTimeStamps EventTimeStamps
        {
            get
            {
                return this.GetBACnetEventTimeStamps();
            }
            set
            {
                this.SetBACnetEventTimeStamps(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventMessageTexts"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventMessageTexts*"), PropertyOrder(27)]
        [System.ComponentModel.Description("BACnet Type = BACnet_AnalogInput_event_message_texts")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_AnalogInputEventMessageTexts EventMessageTexts
        {
            get
            {
                return this.GetBACnetEventMessageTexts();
            }
            set
            {
                this.SetBACnetEventMessageTexts(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventMessageTextsConfig"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventMessageTextsConfig*"), PropertyOrder(28)]
        [System.ComponentModel.Description("BACnet Type = BACnet_AnalogInput_event_message_texts_config")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_AnalogInputEventMessageTextsConfig EventMessageTextsConfig
        {
            get
            {
                return this.GetBACnetEventMessageTextsConfig();
            }
            set
            {
                this.SetBACnetEventMessageTextsConfig(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventDetectionEnable"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventDetectionEnable*"), PropertyOrder(29)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Boolean EventDetectionEnable
        {
            get
            {
                return this.GetBACnetEventDetectionEnable();
            }
            set
            {
                this.SetBACnetEventDetectionEnable(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventAlgorithmInhibitRef"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventAlgorithmInhibitRef*"), PropertyOrder(30)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
        {
            get
            {
                return this.GetBACnetEventAlgorithmInhibitRef();
            }
            set
            {
                this.SetBACnetEventAlgorithmInhibitRef(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventAlgorithmInhibit"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventAlgorithmInhibit*"), PropertyOrder(31)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Boolean EventAlgorithmInhibit
        {
            get
            {
                return this.GetBACnetEventAlgorithmInhibit();
            }
            set
            {
                this.SetBACnetEventAlgorithmInhibit(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("TimeDelayNormal"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("TimeDelayNormal*"), PropertyOrder(32)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Unsigned TimeDelayNormal
        {
            get
            {
                return this.GetBACnetTimeDelayNormal();
            }
            set
            {
                this.SetBACnetTimeDelayNormal(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ReliabilityEvaluationInhibit"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ReliabilityEvaluationInhibit*"), PropertyOrder(33)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get
            {
                return this.GetBACnetReliabilityEvaluationInhibit();
            }
            set
            {
                this.SetBACnetReliabilityEvaluationInhibit(value);
            }
        }

        /// <summary>
        /// InterfaceValue's hover text and property type both say BACnet_OptionalReal, matching the
        /// getter's cast and the AddField descriptor.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("InterfaceValue"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.InterfaceValue)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("InterfaceValue*"), PropertyOrder(34)]
        [System.ComponentModel.Description("BACnet Type = BACnet_OptionalReal")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_OptionalReal InterfaceValue
        {
            get
            {
                return this.GetBACnetInterfaceValue();
            }
            set
            {
                this.SetBACnetInterfaceValue(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("FaultHighLimit"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.FaultHighLimit)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("FaultHighLimit*"), PropertyOrder(35)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Real FaultHighLimit
        {
            get
            {
                return this.GetBACnetFaultHighLimit();
            }
            set
            {
                this.SetBACnetFaultHighLimit(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("FaultLowLimit"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.FaultLowLimit)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("FaultLowLimit*"), PropertyOrder(36)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_Real FaultLowLimit
        {
            get
            {
                return this.GetBACnetFaultLowLimit();
            }
            set
            {
                this.SetBACnetFaultLowLimit(value);
            }
        }

        /// <summary>
        /// Tags sits at PropertyOrder 37, its registration position of 34 plus three.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Tags"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Tags)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Tags*"), PropertyOrder(37)]
        [System.ComponentModel.Description("BACnet Type = BACnet_AnalogInputTags")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_AnalogInputTags Tags
        {
            get
            {
                return this.GetBACnetTags();
            }
            set
            {
                this.SetBACnetTags(value);
            }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ProfileLocation"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProfileLocation)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ProfileLocation*"), PropertyOrder(38)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_CharacterString ProfileLocation
        {
            get
            {
                return this.GetBACnetProfileLocation();
            }
            set
            {
                this.SetBACnetProfileLocation(value);
            }
        }

        /// <summary>
        /// ProfileName has the highest PropertyOrder, 39. With orders 4 through 39 and no gaps, a
        /// new property added at the end would take 40.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ProfileName"), BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ProfileName*"), PropertyOrder(39)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)] // notification of any changes to property grid
        public BACnet_CharacterString ProfileName
        {
            get
            {
                return this.GetBACnetProfileName();
            }
            set
            {
                this.SetBACnetProfileName(value);
            }
        }

        #endregion

        #region == ASN1 (type) ==

        /// <summary>
        /// ASN1 Type
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ANALOG-INPUT");
        /// <summary>
        /// ASN1 Type class
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Registers each of the 36 fields in the same order as the Get/Set pairs and the grid
            /// properties. Each call passes the name that BACnetLabel repeats, the uint identifier
            /// that BACnetTag repeats, the element descriptor whose type the getter casts to, and a
            /// flag. The flag is false for exactly five fields and true for the rest, matching the
            /// presence of BACnetOptional. Every element descriptor read here is another type's
            /// static AsnType, so building this descriptor touches each of those types.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // PresentValue is registered first with flag false. Its position of 1 is where its
                // grid PropertyOrder of 4 comes from (1 + 3).
                this.AddField("PresentValue", (uint)BACnet_PropertyIdentifier.EnumChoice.PresentValue, BACnet_Real.AsnType, false);
                // Description is the first field with flag true. Its property is likewise the
                // first to carry BACnetOptional and a starred DisplayName.
                this.AddField("Description", (uint)BACnet_PropertyIdentifier.EnumChoice.Description, BACnet_CharacterString.AsnType, true);
                this.AddField("DeviceType", (uint)BACnet_PropertyIdentifier.EnumChoice.DeviceType, BACnet_CharacterString.AsnType, true);
                // StatusFlags, flag false, is registered with BACnetStatusFlags.AsnType. That is
                // the same type GetBACnetStatusFlags casts to.
                this.AddField("StatusFlags", (uint)BACnet_PropertyIdentifier.EnumChoice.StatusFlags, BACnetStatusFlags.AsnType, false);
                this.AddField("EventState", (uint)BACnet_PropertyIdentifier.EnumChoice.EventState, BACnetEventState.AsnType, false);
                this.AddField("Reliability", (uint)BACnet_PropertyIdentifier.EnumChoice.Reliability, BACnetReliability.AsnType, true);
                this.AddField("OutOfService", (uint)BACnet_PropertyIdentifier.EnumChoice.OutOfService, BACnet_Boolean.AsnType, false);
                this.AddField("UpdateInterval", (uint)BACnet_PropertyIdentifier.EnumChoice.UpdateInterval, BACnet_Unsigned.AsnType, true);
                // Units is the ninth and last call with flag false. Every call after it passes
                // true.
                this.AddField("Units", (uint)BACnet_PropertyIdentifier.EnumChoice.Units, BACnet_EngineeringUnits.AsnType, false);
                this.AddField("MinPresValue", (uint)BACnet_PropertyIdentifier.EnumChoice.MinPresValue, BACnet_Real.AsnType, true);
                this.AddField("MaxPresValue", (uint)BACnet_PropertyIdentifier.EnumChoice.MaxPresValue, BACnet_Real.AsnType, true);
                this.AddField("Resolution", (uint)BACnet_PropertyIdentifier.EnumChoice.Resolution, BACnet_Real.AsnType, true);
                this.AddField("CovIncrement", (uint)BACnet_PropertyIdentifier.EnumChoice.CovIncrement, BACnet_Real.AsnType, true);
                // TimeDelay here and TimeDelayNormal further down use the same BACnet_Unsigned
                // descriptor, but different identifiers keep them apart.
                this.AddField("TimeDelay", (uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelay, BACnet_Unsigned.AsnType, true);
                this.AddField("NotificationClass", (uint)BACnet_PropertyIdentifier.EnumChoice.NotificationClass, BACnet_Unsigned.AsnType, true);
                this.AddField("HighLimit", (uint)BACnet_PropertyIdentifier.EnumChoice.HighLimit, BACnet_Real.AsnType, true);
                this.AddField("LowLimit", (uint)BACnet_PropertyIdentifier.EnumChoice.LowLimit, BACnet_Real.AsnType, true);
                this.AddField("Deadband", (uint)BACnet_PropertyIdentifier.EnumChoice.Deadband, BACnet_Real.AsnType, true);
                this.AddField("LimitEnable", (uint)BACnet_PropertyIdentifier.EnumChoice.LimitEnable, BACnet_LimitEnable.AsnType, true);
                this.AddField("EventEnable", (uint)BACnet_PropertyIdentifier.EnumChoice.EventEnable, BACnet_EventTransitionBits.AsnType, true);
                this.AddField("AckedTransitions", (uint)BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, BACnet_EventTransitionBits.AsnType, true);
                this.AddField("NotifyType", (uint)BACnet_PropertyIdentifier.EnumChoice.NotifyType, BACnet_NotifyType.AsnType, true);
                // This is the first of four calls that pass a descriptor dedicated to this object
                // kind. The others are EventMessageTexts, EventMessageTextsConfig and Tags.
                this.AddField("EventTimeStamps", (uint)BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, BACnet_AnalogInputEventTimeStamps.AsnType, true);
                this.AddField("EventMessageTexts", (uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, BACnet_AnalogInputEventMessageTexts.AsnType, true);
                this.AddField("EventMessageTextsConfig", (uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, BACnet_AnalogInputEventMessageTextsConfig.AsnType, true);
                this.AddField("EventDetectionEnable", (uint)BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, BACnet_Boolean.AsnType, true);
                // The only call that registers a BACnet_ObjectPropertyReference descriptor.
                this.AddField("EventAlgorithmInhibitRef", (uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, BACnet_ObjectPropertyReference.AsnType, true);
                this.AddField("EventAlgorithmInhibit", (uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, BACnet_Boolean.AsnType, true);
                this.AddField("TimeDelayNormal", (uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, BACnet_Unsigned.AsnType, true);
                this.AddField("ReliabilityEvaluationInhibit", (uint)BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, BACnet_Boolean.AsnType, true);
                // Passes BACnet_OptionalReal.AsnType rather than BACnet_Real.AsnType, which
                // matches the InterfaceValue getter's cast.
                this.AddField("InterfaceValue", (uint)BACnet_PropertyIdentifier.EnumChoice.InterfaceValue, BACnet_OptionalReal.AsnType, true);
                this.AddField("FaultHighLimit", (uint)BACnet_PropertyIdentifier.EnumChoice.FaultHighLimit, BACnet_Real.AsnType, true);
                this.AddField("FaultLowLimit", (uint)BACnet_PropertyIdentifier.EnumChoice.FaultLowLimit, BACnet_Real.AsnType, true);
                this.AddField("Tags", (uint)BACnet_PropertyIdentifier.EnumChoice.Tags, BACnet_AnalogInputTags.AsnType, true);
                this.AddField("ProfileLocation", (uint)BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, BACnet_CharacterString.AsnType, true);
                // Last registration, position 36. Keep any new field's AddField call, Get/Set pair
                // and grid property in the same relative place so the three layers stay in the
                // same order.
                this.AddField("ProfileName", (uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName, BACnet_CharacterString.AsnType, true);
            }
        }
        #endregion


    }
}
