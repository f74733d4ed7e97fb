using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// <para>BACnetActionCommand ::= SEQUENCE {</para>
    /// <para> -- BACnetScope in OPTIONAL for ActionCommand because scope</para>
    /// <para> -- is defined! by the hierarchical location of the point</para>
    /// <para> -- and the hierarchical location of the BACnet Device</para>
    /// <para> deviceIdentifier[0]         BACnetObjectIdentifier OPTIONAL,</para>
    /// <para> objectIdentifier[1]         BACnetObjectIdentifier,</para>
    /// <para> -- for lighting application this property identifier</para>
    /// <para> -- would normally be the present value.</para>
    /// <para> propertyIdentifier[2]       BACnetPropertyIdentifier,</para>
    /// <para> -- used only with array datatype</para>
    /// <para> -- if omitted with an array the entire array is referenced</para>
    /// <para> propertyArrayIndex[3]       Unsigned OPTIONAL,</para>
    /// <para> -- lighting command to invoke</para>
    /// <para> propertyValue[4]            ABSTRACT-SYNTAX.&amp;Type,</para>
    /// <para> -- lighting command priority</para>
    /// <para> -- if omitted, the normal commanding priority is used</para>
    /// <para> priority[5]                BACnetActionCommand.priority OPTIONAL,</para>
    /// <para> -- order in which lighting commands are issued with</para>
    /// <para> -- zero being an immediate command being issued</para>
    /// <para> -- postDelay[0] has no dleay, postdelay = 1</para>
    /// <para> -- waits one second before proceeding</para>
    /// <para> postDelay[6]               Unsigned OPTIONAL,</para>
    /// <para> -- quitOnFailure = TRUE</para>
    /// <para> -- if a command excutes with a failure</para>
    /// <para> -- quit execution of other postable commands</para>
    /// <para> -- quitOnFailure is FALSE</para>
    /// <para> -- if a failure occurs, process will continue</para>
    /// <para> -- but the write failure flag is set</para>
    /// <para> quitOnFailure[7]           BOOLEAN,</para>
    /// <para> -- flag is reset when a new postabale commaned list is issued</para>
    /// <para> -- flag is set only if quitOnFailure is set to FALSE and</para>
    /// <para> -- a command (or commands) ret a failure durint the list</para>
    /// <para> -- execution process</para>
    /// <para> writeSuccessful[8]         BOOLEAN</para>
    /// <para>}</para>
    /// </summary>
    public class BACnet_ActionCommand : Sequence
    {
        /// <summary>
        /// One shared type descriptor per class; every instance made through the public constructor
        /// points at it, so field layout and limits are defined once here.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetActionCommand");

        public BACnet_ActionCommand()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Used by TypeASN1.NewObjectASN1 so a decoder can build an instance bound to whatever
        /// descriptor it was handed.
        /// </summary>
        protected BACnet_ActionCommand(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Optional field: the trailing asterisk in the display name marks it as optional in the
        /// property grid, and the BACnetTag value must match the context tag registered in
        /// TypeASN1.
        /// </summary>
        [BACnetLabel("DeviceIdentifier")]
        [BACnetTag((uint)EnumChoice.DeviceIdentifier)]
        [BACnetOptional(true)]
        [DisplayName(@"DeviceIdentifier*")]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(0)]
        public BACnet_ObjectIdentifier DeviceIdentifier
        {
            get { return GetBACnetDeviceIdentifier(); }
            set { SetBACnetDeviceIdentifier(value); }
        }

        [BACnetLabel("ObjectIdentifier")]
        [BACnetTag((uint)EnumChoice.ObjectIdentifier)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(1)]
        public BACnet_ObjectIdentifier ObjectIdentifier
        {
            get { return GetBACnetObjectIdentifier(); }
            set { SetBACnetObjectIdentifier(value); }
        }

        /// <summary>
        /// PropertyOrder follows the ASN.1 tag number, not the declaration order here, so the grid
        /// shows fields as they appear on the wire (PostDelay is tag 6).
        /// </summary>
        [BACnetLabel("PostDelay")]
        [BACnetTag((uint)EnumChoice.PostDelay)]
        [BACnetOptional(true)]
        [DisplayName(@"PostDelay*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(6)]
        public BACnet_Unsigned PostDelay
        {
            get { return GetBACnetPostDelay(); }
            set { SetBACnetPostDelay(value); }
        }

        /// <summary>
        /// Values are range checked by BACnet_ActionCommandPriority, which only admits 1 through
        /// 16.
        /// </summary>
        [BACnetLabel("Priority")]
        [BACnetTag((uint)EnumChoice.Priority)]
        [BACnetOptional(true)]
        [DisplayName(@"Priority*")]
        [Description("BACnet Type = BACnet_ActionCommand_priority")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(5)]
        public BACnet_ActionCommandPriority Priority
        {
            get { return GetBACnetPriority(); }
            set { SetBACnetPriority(value); }
        }

        [BACnetLabel("PropertyArrayIndex")]
        [BACnetTag((uint)EnumChoice.PropertyArrayIndex)]
        [BACnetOptional(true)]
        [DisplayName(@"PropertyArrayIndex*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(3)]
        public BACnet_Unsigned PropertyArrayIndex
        {
            get { return GetBACnetPropertyArrayIndex(); }
            set { SetBACnetPropertyArrayIndex(value); }
        }

        [BACnetLabel("PropertyIdentifier")]
        [BACnetTag((uint)EnumChoice.PropertyIdentifier)]
        [Description("BACnet Type = BACnet_PropertyIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(2)]
        public BACnet_PropertyIdentifier PropertyIdentifier
        {
            get { return GetBACnetPropertyIdentifier(); }
            set { SetBACnetPropertyIdentifier(value); }
        }

        [BACnetLabel("PropertyValue")]
        [BACnetTag((uint)EnumChoice.PropertyValue)]
        [Description("BACnet Type = BACnet_Any")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(4)]
        public BACnet_Any PropertyValue
        {
            get { return GetBACnetPropertyValue(); }
            set { SetBACnetPropertyValue(value); }
        }

        [BACnetLabel("QuitOnFailure")]
        [BACnetTag((uint)EnumChoice.QuitOnFailure)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(7)]
        public BACnet_Boolean QuitOnFailure
        {
            get { return GetBACnetQuitOnFailure(); }
            set { SetBACnetQuitOnFailure(value); }
        }

        [BACnetLabel("WriteSuccessful")]
        [BACnetTag((uint)EnumChoice.WriteSuccessful)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(8)]
        public BACnet_Boolean WriteSuccessful
        {
            get { return GetBACnetWriteSuccessful(); }
            set { SetBACnetWriteSuccessful(value); }
        }

        /// <summary>
        /// The getters cast the stored slot to its concrete type; the cast holds only while the
        /// field types registered in TypeASN1 match these return types.
        /// </summary>
        public BACnet_ObjectIdentifier GetBACnetDeviceIdentifier()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.DeviceIdentifier);
        }

        public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier);
        }

        public BACnet_Unsigned GetBACnetPostDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.PostDelay);
        }

        public BACnet_ActionCommandPriority GetBACnetPriority()
        {
            return (BACnet_ActionCommandPriority)GetIndexValue(EnumChoice.Priority);
        }

        public BACnet_Unsigned GetBACnetPropertyArrayIndex()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.PropertyArrayIndex);
        }

        public BACnet_PropertyIdentifier GetBACnetPropertyIdentifier()
        {
            return (BACnet_PropertyIdentifier)GetIndexValue(EnumChoice.PropertyIdentifier);
        }

        public BACnet_Any GetBACnetPropertyValue()
        {
            return (BACnet_Any)GetIndexValue(EnumChoice.PropertyValue);
        }

        public BACnet_Boolean GetBACnetQuitOnFailure()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.QuitOnFailure);
        }

        public BACnet_Boolean GetBACnetWriteSuccessful()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.WriteSuccessful);
        }

        /// <summary>
        /// The enum value is used directly as the slot index, so it must equal the position of the
        /// field in the AddField sequence.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        public void SetBACnetDeviceIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.DeviceIdentifier, aValue);
        }

        public void SetBACnetObjectIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.ObjectIdentifier, aValue);
        }

        public void SetBACnetPostDelay(object aValue)
        {
            SetIndexValue(EnumChoice.PostDelay, aValue);
        }

        public void SetBACnetPriority(object aValue)
        {
            SetIndexValue(EnumChoice.Priority, aValue);
        }

        public void SetBACnetPropertyArrayIndex(object aValue)
        {
            SetIndexValue(EnumChoice.PropertyArrayIndex, aValue);
        }

        public void SetBACnetPropertyIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.PropertyIdentifier, aValue);
        }

        public void SetBACnetPropertyValue(object aValue)
        {
            SetIndexValue(EnumChoice.PropertyValue, aValue);
        }

        public void SetBACnetQuitOnFailure(object aValue)
        {
            SetIndexValue(EnumChoice.QuitOnFailure, aValue);
        }

        public void SetBACnetWriteSuccessful(object aValue)
        {
            SetIndexValue(EnumChoice.WriteSuccessful, aValue);
        }

        /// <summary>
        /// The value is written into the existing slot object rather than replacing it, so the slot
        /// keeps its registered type and any limits it enforces.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        /// <summary>
        /// Values double as context tag numbers and slot indexes; renumbering any of them breaks
        /// both encoding and field lookup.
        /// </summary>
        public enum EnumChoice : uint
        {
            DeviceIdentifier = 0,
            ObjectIdentifier = 1,
            PropertyIdentifier = 2,
            PropertyArrayIndex = 3,
            PropertyValue = 4,
            Priority = 5,
            PostDelay = 6,
            QuitOnFailure = 7,
            WriteSuccessful = 8
        }

        /// <summary>
        /// Builds the field list in tag order; each AddField gives name, context tag, element type
        /// and whether the field may be omitted.
        /// </summary>
        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // The order of these calls defines the slot indexes that EnumChoice relies on, so
                // new fields must be appended at the matching position.
                AddField("DeviceIdentifier", 0, BACnet_ObjectIdentifier.AsnType, true);
                AddField("ObjectIdentifier", 1, BACnet_ObjectIdentifier.AsnType, false);
                AddField("PropertyIdentifier", 2, BACnet_PropertyIdentifier.AsnType, false);
                AddField("PropertyArrayIndex", 3, BACnet_Unsigned.AsnType, true);
                // PropertyValue is typed as Any because its real type depends on the referenced
                // property.
                AddField("PropertyValue", 4, BACnet_Any.AsnType, false);
                AddField("Priority", 5, BACnet_ActionCommandPriority.AsnType, true);
                AddField("PostDelay", 6, BACnet_Unsigned.AsnType, true);
                AddField("QuitOnFailure", 7, BACnet_Boolean.AsnType, false);
                AddField("WriteSuccessful", 8, BACnet_Boolean.AsnType, false);
            }

            /// <summary>
            /// Factory for decoders, which create instances from the descriptor without knowing the
            /// concrete class.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ActionCommand(this);
            }
        }
    }

    /// <summary>
    /// <para>BACnetActionCommand::priority ::= Unsigned (1..16)</para>
    /// <para>valid values are 1 thru 16 where 16 is the lowest priority</para>
    /// </summary>
    public class BACnet_ActionCommandPriority : BACnet_Unsigned
    {
        /// <summary>
        /// The ASN.1 name uses a dot to mark this as the inner priority type of
        /// BACnetActionCommand.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetActionCommand.priority");

        public BACnet_ActionCommandPriority()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Convenience constructor; the value passes through SetValue, so the 1..16 limit set on
        /// the type applies.
        /// </summary>
        public BACnet_ActionCommandPriority(object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnet_ActionCommandPriority(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Both bounds are inclusive: 1 is the highest priority and 16 the lowest, and 0 or
                // 17 falls outside the range.
                SetMinValue(1);
                SetMaxValue(16);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ActionCommandPriority(this);
            }
        }
    }
}
