/*
 * Models the BACnet Program object on top of AbstractObject. A single static descriptor is built
 * once by the nested TypeASN1 constructor. For each property it passes a label, a numeric tag, the
 * descriptor of the value type and a flag that is true for the optional ones. Each property then
 * has a tag constant, a CLR property decorated for a property grid, and a Get/Set method pair. The
 * CLR property only forwards to that pair, which reads and writes the base class through
 * GetIndexValue and SetIndexValue, keyed by a BACnet_PropertyIdentifier.EnumChoice member. Getters
 * cast the stored object back to the declared type, while setters accept any object.
 */
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{

    /// <summary>
    /// BACnet Program Object
    /// </summary>
  public class BACnet_Program : AbstractObject
    {

    #region --- Constructor ---

    /// <summary>
    /// Created once, when the class is first initialised. Its initializer reads the AsnType fields
    /// of every value type listed in the constructor below, so touching this field also forces
    /// those types' static initialisation first. The string is the class name handed to the base
    /// descriptor.
    /// </summary>
    static public readonly BACnet_Program.TypeASN1 AsnType = new BACnet_Program.TypeASN1("PROGRAM");
    /// <summary>
    /// This nested type hides AbstractObject.TypeASN1 by name. Inside this class the unqualified
    /// TypeASN1, as used in the protected constructor, means this derived descriptor, not the base
    /// one.
    /// </summary>
    public class TypeASN1 : AbstractObject.TypeASN1 {
        /// <summary>
        /// Each AddField call passes label, tag, value-type descriptor and a flag. The flag is true
        /// for exactly the properties marked BACnetOptional(true) below, plus event-state. It is
        /// false for program-state, program-change, status-flags and out-of-service, the four
        /// properties that carry no BACnetOptional attribute and no starred DisplayName.
        /// </summary>
        public TypeASN1(string aClassName) : base(aClassName) {
            // The tag numbers here repeat the c-prefixed constants further down: 92 here,
            // cProgram_state = 92. Editing one without the other leaves this table and the
            // BACnetTag attribute on the property disagreeing.
            AddField("program-state", 92, BACnet_ProgramState.AsnType, false);
            AddField("program-change", 90, BACnet_ProgramRequest.AsnType, false);
            AddField("reason-for-halt", 100, BACnet_ProgramError.AsnType, true);
            AddField("description-of-halt", 29, BACnet_CharacterString.AsnType, true);
            AddField("program-location", 91, BACnet_CharacterString.AsnType, true);
            AddField("description", 28, BACnet_CharacterString.AsnType, true);
            AddField("instance-of", 48, BACnet_CharacterString.AsnType, true);
            AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);
            AddField("reliability", 103, BACnetReliability.AsnType, true);
            AddField("out-of-service", 81, BACnet_Boolean.AsnType, false);
            AddField("event-detection-enable", 353, BACnet_Boolean.AsnType, true);
            AddField("notification-class", 17, BACnet_Unsigned.AsnType, true);
            AddField("event-enable", 35, BACnet_EventTransitionBits.AsnType, true);
            // event-state is listed in this table, but unlike every other entry it has no tag
            // constant and no attributed CLR property in this class. It is reachable here only
            // through GetBACnetEventState and SetBACnetEventState.
            AddField("event-state", 36, BACnetEventState.AsnType, true);
            // Tag 0 is a real entry in this table, matching cAcked_transitions = 0 below. A zero
            // tag must not be treated as "no tag" when walking these fields.
            AddField("acked-transitions", 0, BACnet_EventTransitionBits.AsnType, true);
            AddField("notify-type", 72, BACnet_NotifyType.AsnType, true);
            AddField("event-time-stamps", 130, BACnet_ProgramEventTimeStamps.AsnType, true);
            AddField("event-message-texts", 351, BACnet_ProgramEventMessageTexts.AsnType, true);
            AddField("event-message-texts-config", 352, BACnet_ProgramEventMessageTextsConfig.AsnType, true);
            AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);
            AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
        }
    }

    /// <summary>
    /// Protected, so new objects of this class come only through derived types. The descriptor is
    /// passed straight to AbstractObject; this class adds no setup of its own.
    /// </summary>
    protected BACnet_Program(TypeASN1 aTypeASN1) : base(aTypeASN1) {
    }

    #endregion
    

        #region --- Value ---

        #region --- Program_state ---

        /// <summary>
        /// Within this class the constant feeds only the BACnetTag attribute. Its value equals the
        /// program-state tag given to AddField: 0x5c in the note is 5*16+12 = 92.
        /// </summary>
        const uint cProgram_state = 92;   //[0x5c] <-IDM  BACnet_ProgramState; r
        /// <summary>
        /// BACnet Type = BACnet_ProgramState
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("program-state")]
        [BACnetTag(cProgram_state)]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_ProgramState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ProgramState ProgramState {
            // Both accessors only forward to the Get/Set pair below, so any change to how the
            // value is stored belongs in those methods. RefreshProperties.All asks a property grid
            // to re-read every property after this one changes.
            get {
                return this.GetBACnetProgramState();
            }
            // This typed setter is the only route in this region that restricts callers to
            // BACnet_ProgramState at compile time.
            set {
                this.SetBACnetProgramState(value);
            }
        }

        /// <summary>
        ///  Get BACnet Program_state Value 
        /// </summary>
        /// <returns>Type: BACnet_ProgramState</returns>
        public BACnet_ProgramState GetBACnetProgramState()
        {
            // Looks the value up by the EnumChoice member, not by cProgram_state, then casts it.
            // Because the source is typed object, the cast throws InvalidCastException if the
            // stored value is of another type.
            return (BACnet_ProgramState)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProgramState);
        }
        /// <summary>
        ///  Set BACnet Program_state Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_ProgramState</param>
        public void SetBACnetProgramState(object aValue)
        {
            // The parameter is object, so a direct caller skips the type check the ProgramState
            // setter gives. A value of the wrong type surfaces only when GetBACnetProgramState
            // casts it, unless SetIndexValue rejects it first.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProgramState, aValue);
        }
        #endregion --Program_state--

        #region --- Program_change ---

        /// <summary>
        /// 90 (0x5a = 5*16+10) matches the program-change tag in TypeASN1. Its flag there is false,
        /// and accordingly the property below has no BACnetOptional attribute and no starred
        /// DisplayName.
        /// </summary>
        const uint cProgram_change = 90;   //[0x5a] ->IDM  BACnet_ProgramRequest; r,w
        /// <summary>
        /// BACnet Type = BACnet_ProgramRequest
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("program-change")]
        [BACnetTag(cProgram_change)]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_ProgramRequest")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ProgramRequest ProgramChange {
            // PropertyOrder(5) puts this right after ProgramState. The orders in this class run
            // from 4 to 23 without gaps, since event-state has no property to number.
            get {
                return this.GetBACnetProgramChange();
            }
            set {
                this.SetBACnetProgramChange(value);
            }
        }

        /// <summary>
        ///  Get BACnet Program_change Value 
        /// </summary>
        /// <returns>Type: BACnet_ProgramRequest</returns>
        public BACnet_ProgramRequest GetBACnetProgramChange()
        {
            // Get and Set in this region must use the same EnumChoice member. Both use
            // ProgramChange, so what the setter stores is exactly what this cast reads back.
            return (BACnet_ProgramRequest)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProgramChange);
        }
        /// <summary>
        ///  Set BACnet Program_change Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_ProgramRequest</param>
        public void SetBACnetProgramChange(object aValue)
        {
            // Stores under ProgramChange whatever the argument's runtime type is. Only the
            // ProgramChange property setter limits the argument to BACnet_ProgramRequest.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProgramChange, aValue);
        }
        #endregion --Program_change--

        #region --- Reason_for_halt ---

        /// <summary>
        /// First optional property: 100 (0x64 = 6*16+4) matches reason-for-halt, whose flag is true
        /// in TypeASN1. Every optional property in this class pairs BACnetOptional(true) with a
        /// DisplayName ending in an asterisk, as here.
        /// </summary>
        const uint cReason_for_halt = 100;   //[0x64] <-IDM  BACnet_ProgramError; r
        /// <summary>
        /// BACnet Type = BACnet_ProgramError
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("reason-for-halt")]
        [BACnetTag(cReason_for_halt)]
        [BACnetOptional(true)]
        [DisplayName("ReasonForHalt*")]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnet_ProgramError")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ProgramError ReasonForHalt {
            // Forwards to GetBACnetReasonForHalt, so the grid shows whatever that cast produces.
            get {
                return this.GetBACnetReasonForHalt();
            }
            set {
                this.SetBACnetReasonForHalt(value);
            }
        }

        /// <summary>
        ///  Get BACnet Reason_for_halt Value 
        /// </summary>
        /// <returns>Type: BACnet_ProgramError</returns>
        public BACnet_ProgramError GetBACnetReasonForHalt()
        {
            // Reads the ReasonForHalt slot and casts it to BACnet_ProgramError. This throws
            // InvalidCastException if another type was stored there through the object-typed
            // setter.
            return (BACnet_ProgramError)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReasonForHalt);
        }
        /// <summary>
        ///  Set BACnet Reason_for_halt Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_ProgramError</param>
        public void SetBACnetReasonForHalt(object aValue)
        {
            // Uses the same ReasonForHalt key as the getter above. Changing either key alone would
            // make written values invisible to reads.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReasonForHalt, aValue);
        }
        #endregion --Reason_for_halt--

        #region --- Description_of_halt ---

        /// <summary>
        /// 29 (0x1d = 16+13) matches description-of-halt in TypeASN1. It is optional, so it is
        /// flagged true there and marked BACnetOptional with a starred DisplayName here.
        /// </summary>
        const uint cDescription_of_halt = 29;   //[0x1d] <-IDM  BACnet_CharacterString; r
        /// <summary>
        /// BACnet Type = BACnet_CharacterString
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("description-of-halt")]
        [BACnetTag(cDescription_of_halt)]
        [BACnetOptional(true)]
        [DisplayName("DescriptionOfHalt*")]
        [PropertyOrder(7)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString DescriptionOfHalt {
            get {
                return this.GetBACnetDescriptionOfHalt();
            }
            set {
                this.SetBACnetDescriptionOfHalt(value);
            }
        }

        /// <summary>
        ///  Get BACnet Description_of_halt Value 
        /// </summary>
        /// <returns>Type: BACnet_CharacterString</returns>
        public BACnet_CharacterString GetBACnetDescriptionOfHalt()
        {
            // Casts to BACnet_CharacterString, the same type used by program-location,
            // description, instance-of and profile-name. Only the EnumChoice key tells these five
            // apart.
            return (BACnet_CharacterString)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DescriptionOfHalt);
        }
        /// <summary>
        ///  Set BACnet Description_of_halt Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_CharacterString</param>
        public void SetBACnetDescriptionOfHalt(object aValue)
        {
            // Accepts object, so a plain string passed here is not converted to
            // BACnet_CharacterString by this method. It is stored as given, and the getter's cast
            // would then fail.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DescriptionOfHalt, aValue);
        }
        #endregion --Description_of_halt--

        #region --- Program_location ---

        /// <summary>
        /// 91 (0x5b = 5*16+11) matches program-location in TypeASN1; optional, with
        /// BACnetOptional(true) and a starred DisplayName.
        /// </summary>
        const uint cProgram_location = 91;   //[0x5b] <-IDM  BACnet_CharacterString; r
        /// <summary>
        /// BACnet Type = BACnet_CharacterString
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("program-location")]
        [BACnetTag(cProgram_location)]
        [BACnetOptional(true)]
        [DisplayName("ProgramLocation*")]
        [PropertyOrder(8)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProgramLocation {
            get {
                return this.GetBACnetProgramLocation();
            }
            set {
                this.SetBACnetProgramLocation(value);
            }
        }

        /// <summary>
        ///  Get BACnet Program_location Value 
        /// </summary>
        /// <returns>Type: BACnet_CharacterString</returns>
        public BACnet_CharacterString GetBACnetProgramLocation()
        {
            // Keyed by EnumChoice.ProgramLocation. Swapping keys between the character-string
            // properties would still compile and cast without error, because they share one type.
            return (BACnet_CharacterString)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProgramLocation);
        }
        /// <summary>
        ///  Set BACnet Program_location Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_CharacterString</param>
        public void SetBACnetProgramLocation(object aValue)
        {
            // Writes the ProgramLocation slot with no type check in this class.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProgramLocation, aValue);
        }
        #endregion --Program_location--

        #region --- Description ---

        /// <summary>
        /// 28 (0x1c = 16+12) matches description in TypeASN1, one below description-of-halt's 29.
        /// The two are distinct tags despite the similar names.
        /// </summary>
        const uint cDescription = 28;   //[0x1c] <-IDM  BACnet_CharacterString; r,w
        /// <summary>
        /// BACnet Type = BACnet_CharacterString
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("description")]
        [BACnetTag(cDescription)]
        [BACnetOptional(true)]
        [DisplayName("Description*")]
        [PropertyOrder(9)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description {
            get {
                // Forwards to GetBACnetDescription. The attribute [Description(...)] on this
                // property is the ComponentModel attribute, not this property.
                return this.GetBACnetDescription();
            }
            set {
                this.SetBACnetDescription(value);
            }
        }

        /// <summary>
        ///  Get BACnet Description Value 
        /// </summary>
        /// <returns>Type: BACnet_CharacterString</returns>
        public BACnet_CharacterString GetBACnetDescription()
        {
            // Casts the Description slot to BACnet_CharacterString, throwing InvalidCastException
            // on a stored object of another type.
            return (BACnet_CharacterString)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }
        /// <summary>
        ///  Set BACnet Description Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_CharacterString</param>
        public void SetBACnetDescription(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }
        #endregion --Description--

        #region --- Instance_of ---

        /// <summary>
        /// 48 (0x30 = 3*16) matches instance-of in TypeASN1; optional, flagged true there.
        /// </summary>
        const uint cInstance_of = 48;   //[0x30] <-IDM  BACnet_CharacterString; r
        /// <summary>
        /// BACnet Type = BACnet_CharacterString
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("instance-of")]
        [BACnetTag(cInstance_of)]
        [BACnetOptional(true)]
        [DisplayName("InstanceOf*")]
        [PropertyOrder(10)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString InstanceOf {
            get {
                return this.GetBACnetInstanceOf();
            }
            set {
                this.SetBACnetInstanceOf(value);
            }
        }

        /// <summary>
        ///  Get BACnet Instance_of Value 
        /// </summary>
        /// <returns>Type: BACnet_CharacterString</returns>
        public BACnet_CharacterString GetBACnetInstanceOf()
        {
            // Reads InstanceOf through the same pattern as the other character-string getters. The
            // key is the only thing that differs.
            return (BACnet_CharacterString)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InstanceOf);
        }
        /// <summary>
        ///  Set BACnet Instance_of Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_CharacterString</param>
        public void SetBACnetInstanceOf(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InstanceOf, aValue);
        }
        #endregion --Instance_of--

        #region --- Status_flags ---

        /// <summary>
        /// 111 (0x6f = 6*16+15) matches status-flags, one of the four entries flagged false in
        /// TypeASN1. Hence there is no BACnetOptional attribute or starred DisplayName below.
        /// </summary>
        const uint cStatus_flags = 111;   //[0x6f] <-IDM  BACnetStatusFlags; r
        /// <summary>
        /// BACnet Type = BACnetStatusFlags
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("status-flags")]
        [BACnetTag(cStatus_flags)]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags {
            get {
                return this.GetBACnetStatusFlags();
            }
            set {
                this.SetBACnetStatusFlags(value);
            }
        }

        /// <summary>
        ///  Get BACnet Status_flags Value 
        /// </summary>
        /// <returns>Type: BACnetStatusFlags</returns>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            // Casts to BACnetStatusFlags. Note that this type name has no underscore after BACnet,
            // unlike most value types in this class, and the cast must name it exactly.
            return (BACnetStatusFlags)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }
        /// <summary>
        ///  Set BACnet Status_flags Value 
        /// </summary>
        /// <param name="aValue">Type: BACnetStatusFlags</param>
        public void SetBACnetStatusFlags(object aValue)
        {
            // Stores under StatusFlags. Like every setter here, it relies on callers passing a
            // BACnetStatusFlags for the getter's cast to succeed.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }
        #endregion --Status_flags--

        #region --- Reliability ---

        /// <summary>
        /// 103 (0x67 = 6*16+7) matches reliability in TypeASN1; optional, so flagged true.
        /// </summary>
        const uint cReliability = 103;   //[0x67] <-IDM  BACnetReliability; r
        /// <summary>
        /// BACnet Type = BACnetReliability
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("reliability")]
        [BACnetTag(cReliability)]
        [BACnetOptional(true)]
        [DisplayName("Reliability*")]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnetReliability")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability {
            get {
                return this.GetBACnetReliability();
            }
            set {
                this.SetBACnetReliability(value);
            }
        }

        /// <summary>
        ///  Get BACnet Reliability Value 
        /// </summary>
        /// <returns>Type: BACnetReliability</returns>
        public BACnetReliability GetBACnetReliability()
        {
            // Casts the Reliability slot to BACnetReliability, throwing InvalidCastException on a
            // mismatched stored type.
            return (BACnetReliability)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }
        /// <summary>
        ///  Set BACnet Reliability Value 
        /// </summary>
        /// <param name="aValue">Type: BACnetReliability</param>
        public void SetBACnetReliability(object aValue)
        {
            // Uses the same Reliability key as the getter, so a written value is read back
            // unchanged by reference.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }
        #endregion --Reliability--

        #region --- Out_of_service ---

        /// <summary>
        /// 81 (0x51 = 5*16+1) matches out-of-service, flagged false in TypeASN1. Like
        /// program-state, program-change and status-flags, it has no BACnetOptional attribute here.
        /// </summary>
        const uint cOut_of_service = 81;   //[0x51] ->IDM  BACnet_Boolean; r,w
        /// <summary>
        /// BACnet Type = BACnet_Boolean
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("out-of-service")]
        [BACnetTag(cOut_of_service)]
        [PropertyOrder(13)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService {
            get {
                return this.GetBACnetOutOfService();
            }
            set {
                this.SetBACnetOutOfService(value);
            }
        }

        /// <summary>
        ///  Get BACnet Out_of_service Value 
        /// </summary>
        /// <returns>Type: BACnet_Boolean</returns>
        public BACnet_Boolean GetBACnetOutOfService()
        {
            // Casts to BACnet_Boolean. EventDetectionEnable and ReliabilityEvaluationInhibit use
            // the same type, so only the key separates them.
            return (BACnet_Boolean)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }
        /// <summary>
        ///  Set BACnet Out_of_service Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_Boolean</param>
        public void SetBACnetOutOfService(object aValue)
        {
            // Writes OutOfService under its own key without touching any other slot; nothing in
            // this class links it to StatusFlags.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }
        #endregion --Out_of_service--

        #region --- Event_detection_enable ---

        /// <summary>
        /// 353 (0x161 = 256+96+1) matches event-detection-enable in TypeASN1. Tags above 255 need
        /// more than one hex byte, unlike the earlier ones.
        /// </summary>
        const uint cEvent_detection_enable = 353;   //[0x161] ->IDM  BACnet_Boolean; r,w
        /// <summary>
        /// BACnet Type = BACnet_Boolean
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-detection-enable")]
        [BACnetTag(cEvent_detection_enable)]
        [BACnetOptional(true)]
        [DisplayName("EventDetectionEnable*")]
        [PropertyOrder(14)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable {
            get {
                return this.GetBACnetEventDetectionEnable();
            }
            set {
                this.SetBACnetEventDetectionEnable(value);
            }
        }

        /// <summary>
        ///  Get BACnet Event_detection_enable Value 
        /// </summary>
        /// <returns>Type: BACnet_Boolean</returns>
        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            // Reads EventDetectionEnable and casts to BACnet_Boolean. A stored object of another
            // type makes this throw InvalidCastException.
            return (BACnet_Boolean)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }
        /// <summary>
        ///  Set BACnet Event_detection_enable Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_Boolean</param>
        public void SetBACnetEventDetectionEnable(object aValue)
        {
            // Stores under EventDetectionEnable with no check that the value is a BACnet_Boolean.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }
        #endregion --Event_detection_enable--

        #region --- Notification_class ---

        /// <summary>
        /// 17 (0x11 = 16+1) matches notification-class in TypeASN1; optional, flagged true.
        /// </summary>
        const uint cNotification_class = 17;   //[0x11] ->IDM  BACnet_Unsigned; r,w
        /// <summary>
        /// BACnet Type = BACnet_Unsigned
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("notification-class")]
        [BACnetTag(cNotification_class)]
        [BACnetOptional(true)]
        [DisplayName("NotificationClass*")]
        [PropertyOrder(15)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass {
            get {
                return this.GetBACnetNotificationClass();
            }
            set {
                this.SetBACnetNotificationClass(value);
            }
        }

        /// <summary>
        ///  Get BACnet Notification_class Value 
        /// </summary>
        /// <returns>Type: BACnet_Unsigned</returns>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            // Casts to BACnet_Unsigned, the only unsigned-typed property in this class.
            return (BACnet_Unsigned)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }
        /// <summary>
        ///  Set BACnet Notification_class Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_Unsigned</param>
        public void SetBACnetNotificationClass(object aValue)
        {
            // Writes the NotificationClass slot; no range check is made in this class.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }
        #endregion --Notification_class--

        #region --- Event_enable ---

        /// <summary>
        /// 35 (0x23 = 2*16+3) matches event-enable. EventEnable and AckedTransitions share
        /// BACnet_EventTransitionBits but are kept under different keys and tags (35 and 0).
        /// </summary>
        const uint cEvent_enable = 35;   //[0x23] ->IDM  BACnet_EventTransitionBits; r,w
        /// <summary>
        /// BACnet Type = BACnet_EventTransitionBits
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-enable")]
        [BACnetTag(cEvent_enable)]
        [BACnetOptional(true)]
        [DisplayName("EventEnable*")]
        [PropertyOrder(16)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable {
            get {
                return this.GetBACnetEventEnable();
            }
            set {
                this.SetBACnetEventEnable(value);
            }
        }

        /// <summary>
        ///  Get BACnet Event_enable Value 
        /// </summary>
        /// <returns>Type: BACnet_EventTransitionBits</returns>
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            // Casts the EventEnable slot; a value set through SetBACnetAckedTransitions does not
            // land here, because that method uses a different key.
            return (BACnet_EventTransitionBits)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }
        /// <summary>
        ///  Set BACnet Event_enable Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_EventTransitionBits</param>
        public void SetBACnetEventEnable(object aValue)
        {
            // Stores under EventEnable only; AckedTransitions is unaffected.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }
        #endregion --Event_enable--

        #region --- Event_state ---

        /// <summary>
        ///  Get BACnet Event_state Value 
        /// </summary>
        /// <returns>Type: BACnetEventState</returns>
        public BACnetEventState GetBACnetEventState()
        {
            // The only access to event-state in this class. With no property or BACnetTag
            // attribute, it never appears in a grid built from this class's attributed properties.
            return (BACnetEventState)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }
        /// <summary>
        ///  Set BACnet Event_state Value 
        /// </summary>
        /// <param name="aValue">Type: BACnetEventState</param>
        public void SetBACnetEventState(object aValue)
        {
            // Accepts object like the other setters. No typed property sits in front of it, so
            // nothing in this class restricts the type passed here.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }
        #endregion --Event_state--

        #region --- Acked_transitions ---

        /// <summary>
        /// Tag 0 (0x0) matches the acked-transitions entry in TypeASN1. The constant is used only
        /// by the BACnetTag attribute below.
        /// </summary>
        const uint cAcked_transitions = 0;   //[0x0] ->IDM  BACnet_EventTransitionBits; r,w
        /// <summary>
        /// BACnet Type = BACnet_EventTransitionBits
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("acked-transitions")]
        [BACnetTag(cAcked_transitions)]
        [BACnetOptional(true)]
        [DisplayName("AckedTransitions*")]
        [PropertyOrder(17)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions {
            get {
                return this.GetBACnetAckedTransitions();
            }
            set {
                this.SetBACnetAckedTransitions(value);
            }
        }

        /// <summary>
        ///  Get BACnet Acked_transitions Value 
        /// </summary>
        /// <returns>Type: BACnet_EventTransitionBits</returns>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            // Casts the AckedTransitions slot to BACnet_EventTransitionBits, throwing
            // InvalidCastException on a mismatch.
            return (BACnet_EventTransitionBits)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }
        /// <summary>
        ///  Set BACnet Acked_transitions Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_EventTransitionBits</param>
        public void SetBACnetAckedTransitions(object aValue)
        {
            // Writes under AckedTransitions, which is separate from the EventEnable key despite
            // the shared value type.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }
        #endregion --Acked_transitions--

        #region --- Notify_type ---

        /// <summary>
        /// 72 (0x48 = 4*16+8) matches notify-type in TypeASN1; optional, flagged true.
        /// </summary>
        const uint cNotify_type = 72;   //[0x48] ->IDM  BACnet_NotifyType; r,w
        /// <summary>
        /// BACnet Type = BACnet_NotifyType
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("notify-type")]
        [BACnetTag(cNotify_type)]
        [BACnetOptional(true)]
        [DisplayName("NotifyType*")]
        [PropertyOrder(18)]
        [Description("BACnet Type = BACnet_NotifyType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType {
            get {
                return this.GetBACnetNotifyType();
            }
            set {
                this.SetBACnetNotifyType(value);
            }
        }

        /// <summary>
        ///  Get BACnet Notify_type Value 
        /// </summary>
        /// <returns>Type: BACnet_NotifyType</returns>
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            // Reads NotifyType and casts to BACnet_NotifyType.
            return (BACnet_NotifyType)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }
        /// <summary>
        ///  Set BACnet Notify_type Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_NotifyType</param>
        public void SetBACnetNotifyType(object aValue)
        {
            // Stores under NotifyType without any type check in this class.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }
        #endregion --Notify_type--

        #region --- Event_time_stamps ---

        /// <summary>
        /// 130 (0x82 = 8*16+2) matches event-time-stamps. The value type is
        /// BACnet_ProgramEventTimeStamps, a Program-specific type, and AddField receives that same
        /// type's AsnType.
        /// </summary>
        const uint cEvent_time_stamps = 130;   //[0x82] <-IDM  BACnet_ProgramEventTimeStamps; r
        /// <summary>
        /// BACnet Type = BACnet_PROGRAM_event_time_stamps
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-time-stamps")]
        [BACnetTag(cEvent_time_stamps)]
        [BACnetOptional(true)]
        [DisplayName("EventTimeStamps*")]
        [PropertyOrder(19)]
        [Description("BACnet Type = BACnet_PROGRAM_event_time_stamps")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ProgramEventTimeStamps EventTimeStamps {
            get {
                return this.GetBACnetEventTimeStamps();
            }
            set {
                this.SetBACnetEventTimeStamps(value);
            }
        }

        /// <summary>
        ///  Get BACnet Event_time_stamps Value 
        /// </summary>
        /// <returns>Type: BACnet_ProgramEventTimeStamps</returns>
        public BACnet_ProgramEventTimeStamps GetBACnetEventTimeStamps()
        {
            // The cast must name BACnet_ProgramEventTimeStamps to agree with the descriptor passed
            // to AddField for this tag.
            return (BACnet_ProgramEventTimeStamps)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }
        /// <summary>
        ///  Set BACnet Event_time_stamps Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_ProgramEventTimeStamps</param>
        public void SetBACnetEventTimeStamps(object aValue)
        {
            // Stores under EventTimeStamps; the object parameter lets any value through to
            // SetIndexValue.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }
        #endregion --Event_time_stamps--

        #region --- Event_message_texts ---

        /// <summary>
        /// 351 (0x15f = 256+80+15) matches event-message-texts; optional, flagged true.
        /// </summary>
        const uint cEvent_message_texts = 351;   //[0x15f] <-IDM  BACnet_ProgramEventMessageTexts; r
        /// <summary>
        /// BACnet Type = BACnet_PROGRAM_event_message_texts
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-message-texts")]
        [BACnetTag(cEvent_message_texts)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTexts*")]
        [PropertyOrder(20)]
        [Description("BACnet Type = BACnet_PROGRAM_event_message_texts")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ProgramEventMessageTexts EventMessageTexts {
            get {
                return this.GetBACnetEventMessageTexts();
            }
            set {
                this.SetBACnetEventMessageTexts(value);
            }
        }

        /// <summary>
        ///  Get BACnet Event_message_texts Value 
        /// </summary>
        /// <returns>Type: BACnet_ProgramEventMessageTexts</returns>
        public BACnet_ProgramEventMessageTexts GetBACnetEventMessageTexts()
        {
            // Casts the EventMessageTexts slot to BACnet_ProgramEventMessageTexts; it is separate
            // from the Config slot read by the next getter.
            return (BACnet_ProgramEventMessageTexts)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }
        /// <summary>
        ///  Set BACnet Event_message_texts Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_ProgramEventMessageTexts</param>
        public void SetBACnetEventMessageTexts(object aValue)
        {
            // Writes under EventMessageTexts only; EventMessageTextsConfig stays unchanged.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }
        #endregion --Event_message_texts--

        #region --- Event_message_texts_config ---

        /// <summary>
        /// 352 (0x160 = 256+96) matches event-message-texts-config. It is one above
        /// event-message-texts (351) and one below event-detection-enable (353).
        /// </summary>
        const uint cEvent_message_texts_config = 352;   //[0x160] ->IDM  BACnet_ProgramEventMessageTextsConfig; r,w
        /// <summary>
        /// BACnet Type = BACnet_PROGRAM_event_message_texts_config
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-message-texts-config")]
        [BACnetTag(cEvent_message_texts_config)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(21)]
        [Description("BACnet Type = BACnet_PROGRAM_event_message_texts_config")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ProgramEventMessageTextsConfig EventMessageTextsConfig {
            get {
                return this.GetBACnetEventMessageTextsConfig();
            }
            set {
                this.SetBACnetEventMessageTextsConfig(value);
            }
        }

        /// <summary>
        ///  Get BACnet Event_message_texts_config Value 
        /// </summary>
        /// <returns>Type: BACnet_ProgramEventMessageTextsConfig</returns>
        public BACnet_ProgramEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            // Casts to BACnet_ProgramEventMessageTextsConfig, the type whose AsnType is passed to
            // AddField for tag 352.
            return (BACnet_ProgramEventMessageTextsConfig)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }
        /// <summary>
        ///  Set BACnet Event_message_texts_config Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_ProgramEventMessageTextsConfig</param>
        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            // Stores under EventMessageTextsConfig with no type check in this class.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }
        #endregion --Event_message_texts_config--

        #region --- Reliability_evaluation_inhibit ---

        /// <summary>
        /// 357 (0x165 = 256+96+5) matches reliability-evaluation-inhibit; optional, flagged true.
        /// </summary>
        const uint cReliability_evaluation_inhibit = 357;   //[0x165] ->IDM  BACnet_Boolean; r,w
        /// <summary>
        /// BACnet Type = BACnet_Boolean
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [BACnetTag(cReliability_evaluation_inhibit)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(22)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit {
            get {
                return this.GetBACnetReliabilityEvaluationInhibit();
            }
            set {
                this.SetBACnetReliabilityEvaluationInhibit(value);
            }
        }

        /// <summary>
        ///  Get BACnet Reliability_evaluation_inhibit Value 
        /// </summary>
        /// <returns>Type: BACnet_Boolean</returns>
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            // Casts to BACnet_Boolean, sharing the type with OutOfService and EventDetectionEnable
            // but using its own key.
            return (BACnet_Boolean)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }
        /// <summary>
        ///  Set BACnet Reliability_evaluation_inhibit Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_Boolean</param>
        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            // Writes under ReliabilityEvaluationInhibit; it does not change the Reliability slot.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }
        #endregion --Reliability_evaluation_inhibit--

        #region --- Profile_name ---

        /// <summary>
        /// 168 (0xa8 = 10*16+8) matches profile-name, the last AddField entry. The property below
        /// has PropertyOrder(23), the highest in this class.
        /// </summary>
        const uint cProfile_name = 168;   //[0xa8] ->IDM  BACnet_CharacterString; r
        /// <summary>
        /// BACnet Type = BACnet_CharacterString
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(cProfile_name)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(23)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName {
            get {
                return this.GetBACnetProfileName();
            }
            set {
                this.SetBACnetProfileName(value);
            }
        }

        /// <summary>
        ///  Get BACnet Profile_name Value 
        /// </summary>
        /// <returns>Type: BACnet_CharacterString</returns>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            // Reads the ProfileName slot and casts to BACnet_CharacterString, throwing
            // InvalidCastException if another type was stored.
            return (BACnet_CharacterString)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }
        /// <summary>
        ///  Set BACnet Profile_name Value 
        /// </summary>
        /// <param name="aValue">Type: BACnet_CharacterString</param>
        public void SetBACnetProfileName(object aValue)
        {
            // Stores under ProfileName; as with every setter here, the getter's cast is where a
            // wrongly typed value would surface.
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }
        #endregion --Profile_name--

        #endregion --- Value ---
    }
}
