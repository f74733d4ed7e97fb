/*
 * Describes the BACnet access-credential object type in two forms that have to agree. A static
 * TypeASN1 descriptor, built once into AsnType, registers each property by label, property number,
 * value-type descriptor and a flag that matches the optional marking on this class's properties.
 * The public properties expose the same values to a property grid through System.ComponentModel
 * attributes, and each one forwards to a GetBACnet or SetBACnet method. Those methods read and
 * write through the inherited GetIndexValue and SetIndexValue, keyed by a
 * BACnet_PropertyIdentifier.EnumChoice member, so no property value is kept in a field of this
 * class.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Declares no instance fields, so the whole state of a credential is what the inherited index
    /// methods hold for its twenty-four property identifiers. The constructor is protected and
    /// takes a descriptor instead of building one. Only a derived class can call it, and that
    /// caller decides which descriptor the object is given.
    /// </summary>
    public class BACnet_AccessCredential : AbstractObject
    {
        // Constructor
        protected BACnet_AccessCredential(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Built once by the type initializer and shared by all instances. Constructing it reads
        /// the AsnType field of every value type passed to AddField, so those types' static
        /// initializers run at this point.
        /// </summary>
        public readonly static TypeASN1 AsnType = new TypeASN1("ACCESS-CREDENTIAL");


        //------------------------------------------------------------------------------
        // TypeASN1
        public class TypeASN1 : AbstractObject.TypeASN1
        {
           /// <summary>
           /// Passes the class name to the base descriptor, then registers the fields in a fixed
           /// order. That order matches the PropertyOrder values on the properties below, which run
           /// from 4 for description to 27 for profile-name. Inserting or moving a field here
           /// shifts every later position, so the PropertyOrder attributes need renumbering to keep
           /// the two lists aligned.
           /// </summary>
           public TypeASN1(string aClassName) : base(aClassName)
           {
              // The arguments are the property label, its number, the descriptor of its value
              // type, and the optional flag. For description these are "description", 28,
              // BACnet_CharacterString and true. They match BACnetLabel("description"),
              // BACnetTag(28) and BACnetOptional(true) on the Description property. The attributes
              // repeat these values as separate literals, so a change must be made in both places.
              AddField("description", 28, BACnet_CharacterString.AsnType, true);
              // A false flag lines up with a property that carries no BACnetOptional attribute and
              // no starred DisplayName, as GlobalIdentifier shows, unlike the optional Description
              // registered just above.
              AddField("global-identifier", 323, BACnet_Unsigned32.AsnType, false);
              AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);
              AddField("reliability", 103, BACnetReliability.AsnType, false);
              AddField("credential-status", 264, BACnet_BinaryPv.AsnType, false);
              AddField("reason-for-disable", 303, BACnet_AccessCredentialReasonForDisable.AsnType, false);
              AddField("authentication-factors", 257, BACnet_AccessCredentialAuthenticationFactors.AsnType, false);
              // activation-time, expiration-time and last-use-time all share the BACnet_DateTime
              // descriptor. The three registrations differ only in label and number: 254, 270 and
              // 281.
              AddField("activation-time", 254, BACnet_DateTime.AsnType, false);
              AddField("expiration-time", 270, BACnet_DateTime.AsnType, false);
              AddField("credential-disable", 263, BACnet_AccessCredentialDisable.AsnType, false);
              // days-remaining and uses-remaining both use BACnet_Integer and are both optional.
              // Their properties sit next to each other in the grid order, at 14 and 15.
              AddField("days-remaining", 267, BACnet_Integer.AsnType, true);
              AddField("uses-remaining", 319, BACnet_Integer.AsnType, true);
              AddField("absentee-limit", 244, BACnet_Unsigned.AsnType, true);
              // belongs-to and last-access-point share the BACnet_DeviceObjectReference
              // descriptor, with numbers 262 and 276, and both are optional.
              AddField("belongs-to", 262, BACnet_DeviceObjectReference.AsnType, true);
              // assigned-access-rights is required even though optional fields surround it, so the
              // flag cannot be inferred from position. Its property likewise has no BACnetOptional
              // attribute.
              AddField("assigned-access-rights", 256, BACnet_AccessCredentialAssignedAccessRights.AsnType, false);
              AddField("last-access-point", 276, BACnet_DeviceObjectReference.AsnType, true);
              AddField("last-access-event", 275, BACnet_AccessEvent.AsnType, true);
              AddField("last-use-time", 281, BACnet_DateTime.AsnType, true);
              AddField("trace-flag", 308, BACnet_Boolean.AsnType, true);
              AddField("threat-authority", 306, BACnet_AccessThreatLevel.AsnType, true);
              AddField("extended-time-enable", 271, BACnet_Boolean.AsnType, true);
              AddField("authorization-exemptions", 364, BACnet_AccessCredentialAuthorizationExemptions.AsnType, true);
              AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);
              // profile-name is the last field registered. It is the 24th, which gives 24 + 3 =
              // 27, the highest PropertyOrder in the class.
              AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
           }
        }

        //------------------------------------------------------------------------------
        // Accessor Methods
        
        // AbsenteeLimit(BACnet_Unsigned)
        [BACnetTag(244)]
        [BACnetLabel("absentee-limit")]        
        [BACnetOptional(true)]
        [Category("BACnet")]
        [DisplayName("AbsenteeLimit*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(16)]
        public BACnet_Unsigned AbsenteeLimit 
        {
            // Each property getter and setter only forwards to the matching GetBACnet or SetBACnet
            // method, so the attributes carry the rest of the property's meaning. BACnetTag and
            // BACnetLabel repeat the number and label given to AddField. BACnetOptional(true)
            // together with a DisplayName ending in an asterisk marks an optional field.
            // RefreshProperties.All tells a property grid to requery every property after this one
            // changes. PropertyOrder(16) comes from absentee-limit being the 13th AddField, and 13
            // + 3 = 16.
            get {return GetBACnetAbsenteeLimit();}
            // The property is typed as BACnet_Unsigned, but SetBACnetAbsenteeLimit takes object.
            // Going through the property is therefore the only path here on which the compiler
            // checks the value's type.
            set {SetBACnetAbsenteeLimit(value);}
        }

        // ActivationTime(BACnet_DateTime)
        [BACnetTag(254)]
        [BACnetLabel("activation-time")]        
        
        
        [Category("BACnet")]
        
        [Description("BACnet Type = BACnet_DateTime")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(11)]
        public BACnet_DateTime ActivationTime 
        {
            // Required properties omit BACnetOptional and DisplayName, so a grid shows the plain
            // name ActivationTime with no asterisk. Its order 11 matches activation-time as the
            // eighth registered field.
            get {return GetBACnetActivationTime();}
            set {SetBACnetActivationTime(value);}
        }

        // AssignedAccessRights(BACnet_ACCESS_CREDENTIAL_assigned_access_rights)
        [BACnetTag(256)]
        [BACnetLabel("assigned-access-rights")]        
        
        
        [Category("BACnet")]
        
        [Description("BACnet Type = BACnet_ACCESS_CREDENTIAL_assigned_access_rights")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(18)]
        public BACnet_AccessCredentialAssignedAccessRights AssignedAccessRights 
        {
            // Order 18 matches assigned-access-rights as the 15th registered field. The properties
            // are written alphabetically, so source order says nothing about grid order.
            get {return GetBACnetAssignedAccessRights();}
            set {SetBACnetAssignedAccessRights(value);}
        }

        // AuthenticationFactors(BACnet_ACCESS_CREDENTIAL_authentication_factors)
        [BACnetTag(257)]
        [BACnetLabel("authentication-factors")]        
        
        
        [Category("BACnet")]
        
        [Description("BACnet Type = BACnet_ACCESS_CREDENTIAL_authentication_factors")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(10)]
        public BACnet_AccessCredentialAuthenticationFactors AuthenticationFactors 
        {
            // AuthenticationFactors appears early alphabetically but has order 10, because
            // authentication-factors is the seventh field registered.
            get {return GetBACnetAuthenticationFactors();}
            set {SetBACnetAuthenticationFactors(value);}
        }

        // AuthorizationExemptions(BACnet_ACCESS_CREDENTIAL_authorization_exemptions)
        [BACnetTag(364)]
        [BACnetLabel("authorization-exemptions")]        
        [BACnetOptional(true)]
        [Category("BACnet")]
        [DisplayName("AuthorizationExemptions*")]
        [Description("BACnet Type = BACnet_ACCESS_CREDENTIAL_authorization_exemptions")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(25)]
        public BACnet_AccessCredentialAuthorizationExemptions AuthorizationExemptions 
        {
            get {return GetBACnetAuthorizationExemptions();}
            set {SetBACnetAuthorizationExemptions(value);}
        }

        // BelongsTo(BACnet_DeviceObjectReference)
        [BACnetTag(262)]
        [BACnetLabel("belongs-to")]        
        [BACnetOptional(true)]
        [Category("BACnet")]
        [DisplayName("BelongsTo*")]
        [Description("BACnet Type = BACnet_DeviceObjectReference")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(17)]
        public BACnet_DeviceObjectReference BelongsTo 
        {
            get {return GetBACnetBelongsTo();}
            // BelongsTo and LastAccessPoint both hold a BACnet_DeviceObjectReference. They stay
            // separate only because each setter uses a different EnumChoice key.
            set {SetBACnetBelongsTo(value);}
        }

        // CredentialDisable(BACnet_AccessCredentialDisable)
        [BACnetTag(263)]
        [BACnetLabel("credential-disable")]        
        
        
        [Category("BACnet")]
        
        [Description("BACnet Type = BACnet_AccessCredentialDisable")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(13)]
        public BACnet_AccessCredentialDisable CredentialDisable 
        {
            get {return GetBACnetCredentialDisable();}
            set {SetBACnetCredentialDisable(value);}
        }

        // CredentialStatus(BACnet_BinaryPv)
        [BACnetTag(264)]
        [BACnetLabel("credential-status")]        
        
        
        [Category("BACnet")]
        
        [Description("BACnet Type = BACnet_BinaryPv")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(8)]
        public BACnet_BinaryPv CredentialStatus 
        {
            // CredentialStatus has order 8, as the fifth field. It is required, so its attributes
            // carry no asterisk and no BACnetOptional marking.
            get {return GetBACnetCredentialStatus();}
            set {SetBACnetCredentialStatus(value);}
        }

        // DaysRemaining(BACnet_Integer)
        [BACnetTag(267)]
        [BACnetLabel("days-remaining")]        
        [BACnetOptional(true)]
        [Category("BACnet")]
        [DisplayName("DaysRemaining*")]
        [Description("BACnet Type = BACnet_Integer")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(14)]
        public BACnet_Integer DaysRemaining 
        {
            // DaysRemaining (order 14) and UsesRemaining (order 15) are both BACnet_Integer values
            // stored under different identifiers.
            get {return GetBACnetDaysRemaining();}
            set {SetBACnetDaysRemaining(value);}
        }

        // Description(BACnet_CharacterString)
        [BACnetTag(28)]
        [BACnetLabel("description")]        
        [BACnetOptional(true)]
        [Category("BACnet")]
        [DisplayName("Description*")]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(4)]
        public BACnet_CharacterString Description 
        {
            // A property named Description sits beside the [Description] attribute on it. C#
            // resolves the attribute to DescriptionAttribute, so the name clash does not change
            // which attribute is applied.
            get {return GetBACnetDescription();}
            set {SetBACnetDescription(value);}
        }

        // ExpirationTime(BACnet_DateTime)
        [BACnetTag(270)]
        [BACnetLabel("expiration-time")]        
        
        
        [Category("BACnet")]
        
        [Description("BACnet Type = BACnet_DateTime")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(12)]
        public BACnet_DateTime ExpirationTime 
        {
            get {return GetBACnetExpirationTime();}
            set {SetBACnetExpirationTime(value);}
        }

        // ExtendedTimeEnable(BACnet_Boolean)
        [BACnetTag(271)]
        [BACnetLabel("extended-time-enable")]        
        [BACnetOptional(true)]
        [Category("BACnet")]
        [DisplayName("ExtendedTimeEnable*")]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(24)]
        public BACnet_Boolean ExtendedTimeEnable 
        {
            get {return GetBACnetExtendedTimeEnable();}
            set {SetBACnetExtendedTimeEnable(value);}
        }

        // GlobalIdentifier(BACnet_Unsigned32)
        [BACnetTag(323)]
        [BACnetLabel("global-identifier")]        
        
        
        [Category("BACnet")]
        
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(5)]
        public BACnet_Unsigned32 GlobalIdentifier 
        {
            // GlobalIdentifier has order 5, as the second field registered, and it is the first of
            // the required properties in that order.
            get {return GetBACnetGlobalIdentifier();}
            set {SetBACnetGlobalIdentifier(value);}
        }

        // LastAccessEvent(BACnet_AccessEvent)
        [BACnetTag(275)]
        [BACnetLabel("last-access-event")]        
        [BACnetOptional(true)]
        [Category("BACnet")]
        [DisplayName("LastAccessEvent*")]
        [Description("BACnet Type = BACnet_AccessEvent")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(20)]
        public BACnet_AccessEvent LastAccessEvent 
        {
            get {return GetBACnetLastAccessEvent();}
            set {SetBACnetLastAccessEvent(value);}
        }

        // LastAccessPoint(BACnet_DeviceObjectReference)
        [BACnetTag(276)]
        [BACnetLabel("last-access-point")]        
        [BACnetOptional(true)]
        [Category("BACnet")]
        [DisplayName("LastAccessPoint*")]
        [Description("BACnet Type = BACnet_DeviceObjectReference")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(19)]
        public BACnet_DeviceObjectReference LastAccessPoint 
        {
            get {return GetBACnetLastAccessPoint();}
            set {SetBACnetLastAccessPoint(value);}
        }

        // LastUseTime(BACnet_DateTime)
        [BACnetTag(281)]
        [BACnetLabel("last-use-time")]        
        [BACnetOptional(true)]
        [Category("BACnet")]
        [DisplayName("LastUseTime*")]
        [Description("BACnet Type = BACnet_DateTime")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(21)]
        public BACnet_DateTime LastUseTime 
        {
            // LastUseTime is the third BACnet_DateTime property, after ActivationTime and
            // ExpirationTime. Its order 21 places it after LastAccessEvent at 20.
            get {return GetBACnetLastUseTime();}
            set {SetBACnetLastUseTime(value);}
        }

        // ProfileName(BACnet_CharacterString)
        [BACnetTag(168)]
        [BACnetLabel("profile-name")]        
        [BACnetOptional(true)]
        [Category("BACnet")]
        [DisplayName("ProfileName*")]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(27)]
        public BACnet_CharacterString ProfileName 
        {
            get {return GetBACnetProfileName();}
            set {SetBACnetProfileName(value);}
        }

        // ReasonForDisable(BACnet_ACCESS_CREDENTIAL_reason_for_disable)
        [BACnetTag(303)]
        [BACnetLabel("reason-for-disable")]        
        
        
        [Category("BACnet")]
        
        [Description("BACnet Type = BACnet_ACCESS_CREDENTIAL_reason_for_disable")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(9)]
        public BACnet_AccessCredentialReasonForDisable ReasonForDisable 
        {
            get {return GetBACnetReasonForDisable();}
            set {SetBACnetReasonForDisable(value);}
        }

        // Reliability(BACnetReliability)
        [BACnetTag(103)]
        [BACnetLabel("reliability")]        
        
        
        [Category("BACnet")]
        
        [Description("BACnet Type = BACnetReliability")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(7)]
        public BACnetReliability Reliability 
        {
            // Reliability (order 7) and ReliabilityEvaluationInhibit (order 26) are registered far
            // apart. Only the first is required.
            get {return GetBACnetReliability();}
            set {SetBACnetReliability(value);}
        }

        // ReliabilityEvaluationInhibit(BACnet_Boolean)
        [BACnetTag(357)]
        [BACnetLabel("reliability-evaluation-inhibit")]        
        [BACnetOptional(true)]
        [Category("BACnet")]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(26)]
        public BACnet_Boolean ReliabilityEvaluationInhibit 
        {
            // This property holds a BACnet_Boolean under the ReliabilityEvaluationInhibit key. It
            // shares that value type with TraceFlag and ExtendedTimeEnable, and the EnumChoice key
            // is what tells the three apart.
            get {return GetBACnetReliabilityEvaluationInhibit();}
            set {SetBACnetReliabilityEvaluationInhibit(value);}
        }

        // StatusFlags(BACnetStatusFlags)
        [BACnetTag(111)]
        [BACnetLabel("status-flags")]        
        
        
        [Category("BACnet")]
        
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(6)]
        public BACnetStatusFlags StatusFlags 
        {
            get {return GetBACnetStatusFlags();}
            set {SetBACnetStatusFlags(value);}
        }

        // ThreatAuthority(BACnet_AccessThreatLevel)
        [BACnetTag(306)]
        [BACnetLabel("threat-authority")]        
        [BACnetOptional(true)]
        [Category("BACnet")]
        [DisplayName("ThreatAuthority*")]
        [Description("BACnet Type = BACnet_AccessThreatLevel")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(23)]
        public BACnet_AccessThreatLevel ThreatAuthority 
        {
            get {return GetBACnetThreatAuthority();}
            set {SetBACnetThreatAuthority(value);}
        }

        // TraceFlag(BACnet_Boolean)
        [BACnetTag(308)]
        [BACnetLabel("trace-flag")]        
        [BACnetOptional(true)]
        [Category("BACnet")]
        [DisplayName("TraceFlag*")]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(22)]
        public BACnet_Boolean TraceFlag 
        {
            get {return GetBACnetTraceFlag();}
            set {SetBACnetTraceFlag(value);}
        }

        // UsesRemaining(BACnet_Integer)
        [BACnetTag(319)]
        [BACnetLabel("uses-remaining")]        
        [BACnetOptional(true)]
        [Category("BACnet")]
        [DisplayName("UsesRemaining*")]
        [Description("BACnet Type = BACnet_Integer")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [PropertyOrder(15)]
        public BACnet_Integer UsesRemaining 
        {
            // UsesRemaining has order 15 and reaches the same storage as SetBACnetUsesRemaining,
            // the last setter in the class.
            get {return GetBACnetUsesRemaining();}
            set {SetBACnetUsesRemaining(value);}
        }


        /// <summary>
        /// Each getter fetches the value stored under one EnumChoice member and casts it to the
        /// type registered for that field in TypeASN1. The matching setter accepts any object, so a
        /// value of another type stored under the same identifier would fail at this cast rather
        /// than when it was set.
        /// </summary>
        public BACnet_Unsigned GetBACnetAbsenteeLimit() 
        { 
           // absentee-limit is registered with BACnet_Unsigned.AsnType, so this cast expects a
           // BACnet_Unsigned under EnumChoice.AbsenteeLimit.
           return ((BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AbsenteeLimit));
        } 

        public BACnet_DateTime GetBACnetActivationTime() 
        { 
           // ActivationTime, ExpirationTime and LastUseTime all cast to BACnet_DateTime. Only the
           // EnumChoice key differs, and swapping keys between these three would still compile.
           return ((BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActivationTime));
        } 

        public BACnet_AccessCredentialAssignedAccessRights GetBACnetAssignedAccessRights() 
        { 
           return ((BACnet_AccessCredentialAssignedAccessRights)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AssignedAccessRights));
        } 

        public BACnet_AccessCredentialAuthenticationFactors GetBACnetAuthenticationFactors() 
        { 
           return ((BACnet_AccessCredentialAuthenticationFactors)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AuthenticationFactors));
        } 

        public BACnet_AccessCredentialAuthorizationExemptions GetBACnetAuthorizationExemptions() 
        { 
           return ((BACnet_AccessCredentialAuthorizationExemptions)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AuthorizationExemptions));
        } 

        public BACnet_DeviceObjectReference GetBACnetBelongsTo() 
        { 
           // BelongsTo and LastAccessPoint both cast to BACnet_DeviceObjectReference. As with the
           // date-time getters, the key alone decides which stored value comes back.
           return ((BACnet_DeviceObjectReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BelongsTo));
        } 

        public BACnet_AccessCredentialDisable GetBACnetCredentialDisable() 
        { 
           return ((BACnet_AccessCredentialDisable)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CredentialDisable));
        } 

        public BACnet_BinaryPv GetBACnetCredentialStatus() 
        { 
           // The cast type here is BACnet_BinaryPv, matching the descriptor passed for
           // credential-status. The getter, the property and AddField must agree on it.
           return ((BACnet_BinaryPv)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CredentialStatus));
        } 

        public BACnet_Integer GetBACnetDaysRemaining() 
        { 
           return ((BACnet_Integer)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DaysRemaining));
        } 

        public BACnet_CharacterString GetBACnetDescription() 
        { 
           // Returns the value under EnumChoice.Description, the identifier that AddField
           // registers with number 28.
           return ((BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description));
        } 

        public BACnet_DateTime GetBACnetExpirationTime() 
        { 
           return ((BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ExpirationTime));
        } 

        public BACnet_Boolean GetBACnetExtendedTimeEnable() 
        { 
           return ((BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ExtendedTimeEnable));
        } 

        public BACnet_Unsigned32 GetBACnetGlobalIdentifier() 
        { 
           // Casts to BACnet_Unsigned32, the type registered for global-identifier, which differs
           // from the BACnet_Unsigned used for absentee-limit.
           return ((BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GlobalIdentifier));
        } 

        public BACnet_AccessEvent GetBACnetLastAccessEvent() 
        { 
           return ((BACnet_AccessEvent)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastAccessEvent));
        } 

        public BACnet_DeviceObjectReference GetBACnetLastAccessPoint() 
        { 
           return ((BACnet_DeviceObjectReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastAccessPoint));
        } 

        public BACnet_DateTime GetBACnetLastUseTime() 
        { 
           return ((BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastUseTime));
        } 

        public BACnet_CharacterString GetBACnetProfileName() 
        { 
           return ((BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName));
        } 

        public BACnet_AccessCredentialReasonForDisable GetBACnetReasonForDisable() 
        { 
           return ((BACnet_AccessCredentialReasonForDisable)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReasonForDisable));
        } 

        public BACnetReliability GetBACnetReliability() 
        { 
           // The cast target is BACnetReliability, the same type named in the property's
           // Description attribute and in AddField.
           return ((BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability));
        } 

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit() 
        { 
           return ((BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit));
        } 

        public BACnetStatusFlags GetBACnetStatusFlags() 
        { 
           return ((BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags));
        } 

        public BACnet_AccessThreatLevel GetBACnetThreatAuthority() 
        { 
           return ((BACnet_AccessThreatLevel)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ThreatAuthority));
        } 

        public BACnet_Boolean GetBACnetTraceFlag() 
        { 
           return ((BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TraceFlag));
        } 

        public BACnet_Integer GetBACnetUsesRemaining() 
        { 
           // The last getter. Like the others, it has no fallback when the stored value is of
           // another type, so it depends on callers having used SetBACnetUsesRemaining with a
           // BACnet_Integer.
           return ((BACnet_Integer)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UsesRemaining));
        } 


        /// <summary>
        /// Each setter stores aValue under one EnumChoice member and does no type or range check
        /// itself, so any check has to come from SetIndexValue. The key must be the same member
        /// that the paired getter reads, or a value set here would never be seen by that getter.
        /// </summary>
        public void SetBACnetAbsenteeLimit(object aValue) 
        { 
           // Traced end to end: assigning AbsenteeLimit calls this method, which stores the value
           // under EnumChoice.AbsenteeLimit. GetBACnetAbsenteeLimit later reads it back under that
           // key and casts it to BACnet_Unsigned.
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AbsenteeLimit, aValue);
        } 

        public void SetBACnetActivationTime(object aValue) 
        { 
           // Writes under ActivationTime, the key GetBACnetActivationTime reads. The date-time
           // setters differ only in this key.
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActivationTime, aValue);
        } 

        public void SetBACnetAssignedAccessRights(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AssignedAccessRights, aValue);
        } 

        public void SetBACnetAuthenticationFactors(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AuthenticationFactors, aValue);
        } 

        public void SetBACnetAuthorizationExemptions(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AuthorizationExemptions, aValue);
        } 

        public void SetBACnetBelongsTo(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BelongsTo, aValue);
        } 

        public void SetBACnetCredentialDisable(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CredentialDisable, aValue);
        } 

        public void SetBACnetCredentialStatus(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CredentialStatus, aValue);
        } 

        public void SetBACnetDaysRemaining(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DaysRemaining, aValue);
        } 

        /// <summary>
        /// Stores the Description value. The property's typed setter limits what reaches here
        /// through the grid, but direct callers can pass any object.
        /// </summary>
        public void SetBACnetDescription(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        } 

        public void SetBACnetExpirationTime(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ExpirationTime, aValue);
        } 

        public void SetBACnetExtendedTimeEnable(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ExtendedTimeEnable, aValue);
        } 

        /// <summary>
        /// Writes under GlobalIdentifier, which GetBACnetGlobalIdentifier casts to
        /// BACnet_Unsigned32 on the way back out.
        /// </summary>
        public void SetBACnetGlobalIdentifier(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GlobalIdentifier, aValue);
        } 

        public void SetBACnetLastAccessEvent(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastAccessEvent, aValue);
        } 

        public void SetBACnetLastAccessPoint(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastAccessPoint, aValue);
        } 

        public void SetBACnetLastUseTime(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastUseTime, aValue);
        } 

        public void SetBACnetProfileName(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        } 

        public void SetBACnetReasonForDisable(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReasonForDisable, aValue);
        } 

        /// <summary>
        /// Stores under Reliability, which must not be confused with ReliabilityEvaluationInhibit,
        /// the separate Boolean key written by the next setter.
        /// </summary>
        public void SetBACnetReliability(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        } 

        public void SetBACnetReliabilityEvaluationInhibit(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        } 

        public void SetBACnetStatusFlags(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        } 

        public void SetBACnetThreatAuthority(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ThreatAuthority, aValue);
        } 

        public void SetBACnetTraceFlag(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TraceFlag, aValue);
        } 

        /// <summary>
        /// The last setter, paired with GetBACnetUsesRemaining. Together they close the set of
        /// twenty-four getter and setter pairs that match the twenty-four AddField registrations.
        /// </summary>
        public void SetBACnetUsesRemaining(object aValue) 
        { 
           SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UsesRemaining, aValue);
        } 

    }
}
