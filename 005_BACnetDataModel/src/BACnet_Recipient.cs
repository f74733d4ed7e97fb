/*
 * Typed wrappers bind BACnet data-model classes to ASN.1 type descriptors. They cover a recipient
 * choice between a device identifier and an address, a name-value sequence, three enumerations, a
 * time-pattern form of the time type, and array and list wrappers for object properties. Each
 * class owns a static descriptor whose nested TypeASN1 registers its fields, enumeration names or
 * element type. The descriptor's NewObjectASN1 builds a new instance bound to that descriptor, so
 * the generic base types can create the right wrapper from the descriptor alone. Typed getters and
 * setters turn an EnumChoice or element index into calls on the Choice, Sequence, Enumerated,
 * ArrayOf or SequenceOf base and cast the ObjectASN1 they get back. Each EnumChoice repeats the
 * numbers registered in its descriptor, so the two must be changed together.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{

    /// <summary>
    /// Choice with two alternatives, Device under tag 0 and Address under tag 1. The tag numbers in
    /// the property attributes, in TypeASN1.AddField and in EnumChoice must all agree, because the
    /// typed accessors and the descriptor are written independently.
    /// </summary>
    public class BACnet_Recipient : Choice
    {

        /// <summary>
        /// The chained constructor attaches the shared descriptor first. Only then is the Address
        /// alternative set, through the same setter the property uses.
        /// </summary>
        public BACnet_Recipient(BACnet_Address address)
            : this(AsnType)
        {
            this.Address = address;
        }

        /// <summary>
        /// Builds the Device alternative from an instance number alone by pairing it with the
        /// Device object type. For example, 1234 becomes the identifier (Device, 1234).
        /// </summary>
        public BACnet_Recipient(UInt32 deviceInstance)
            : this(AsnType)
        {
            // Goes through the Device property, so the value takes the same SetIndexValue path as
            // any later assignment.
            Device = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, deviceInstance);
        }

        /// <summary>
        /// Sets no alternative here; a caller picks one later through Address, Device or the
        /// SetBACnet methods.
        /// </summary>
        public BACnet_Recipient()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Protected so that TypeASN1.NewObjectASN1 and subclasses can bind an instance to a
        /// descriptor other than the shared AsnType.
        /// </summary>
        protected BACnet_Recipient(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Shared descriptor used by every public constructor. It is built once, when the class is
        /// first used. Its constructor reads BACnet_ObjectIdentifier.AsnType and
        /// BACnet_Address.AsnType, which causes those classes' static fields to be initialized at
        /// that moment.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetRecipient");

        /// <summary>
        /// RefreshProperties.All makes a property grid re-read every property after this one
        /// changes, so the row of the other alternative is redrawn as well.
        /// </summary>
        [BACnetTag(1), BACnetLabel("Address"), Description("BACnet Type = " + nameof(BACnet_Address)),
         RefreshProperties(RefreshProperties.All)]
        public BACnet_Address Address
        {
            get { return GetBACnetAddress(); }
            set { SetBACnetAddress(value); }
        }

        [BACnetTag(0), BACnetLabel("Device"), Description("BACnet Type = " + nameof(BACnet_ObjectIdentifier)),
         RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier Device
        {
            get { return GetBACnetDevice(); }
            set { SetBACnetDevice(value); }
        }

        public BACnet_Address GetBACnetAddress()
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // A null result passes through as null.
            return (BACnet_Address) GetIndexValue(EnumChoice.Address);
        }

        public BACnet_ObjectIdentifier GetBACnetDevice()
        {
            return (BACnet_ObjectIdentifier) GetIndexValue(EnumChoice.Device);
        }

        /// <summary>
        /// Read path of the shared base helper. Its only difference from SetIndexValue(EnumChoice)
        /// is the false flag, where the set path passes true. The enum is widened to int? to fit
        /// the helper's parameter.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int?) aIndex, false);
        }

        /// <summary>
        /// This parameterless overload takes no value. It returns the Address component obtained
        /// through the helper's true-flag path, cast to BACnet_Address. SetBACnetDevice() does the
        /// same for Device.
        /// </summary>
        public BACnet_Address SetBACnetAddress()
        {
            return (BACnet_Address) SetIndexValue(EnumChoice.Address);
        }

        /// <summary>
        /// Hands aValue, untyped, to the base SetIndexValue for index 1. Any conversion or type
        /// check happens in the base call.
        /// </summary>
        public void SetBACnetAddress(object aValue)
        {
            SetIndexValue(EnumChoice.Address, aValue);
        }

        public BACnet_ObjectIdentifier SetBACnetDevice()
        {
            return (BACnet_ObjectIdentifier) SetIndexValue(EnumChoice.Device);
        }

        public void SetBACnetDevice(object aValue)
        {
            SetIndexValue(EnumChoice.Device, aValue);
        }

        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int?) aIndex, true);
        }

        /// <summary>
        /// The int cast selects the base overload that takes a plain index; base makes that target
        /// explicit.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            base.SetIndexValue((int) aIndex, aValue);
        }

        /// <summary>
        /// Descriptor for BACnet_Recipient. It registers each alternative with its name, tag number
        /// and element descriptor.
        /// </summary>
        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(String aClassName) : base(aClassName)
            {
                // Device is 0 and Address is 1 here, matching EnumChoice and the BACnetTag
                // attributes above.
                AddField("Device", (uint) 0, BACnet_ObjectIdentifier.AsnType);
                AddField("Address", (uint) 1, BACnet_Address.AsnType);
            }

            /// <summary>
            /// Factory used where only the descriptor is known. It passes this descriptor rather
            /// than AsnType, so an instance made from a differently named descriptor keeps that
            /// descriptor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Recipient(this);
            }
        }

        /// <summary>
        /// Index values for the base helpers; they are cast to int or int? before each use.
        /// </summary>
        public enum EnumChoice : uint
        {
            Device = 0,
            Address = 1
        }
    }

    /// <summary>
    /// Enumerated wrapper that exposes its number as the nested EnumChoice. Its descriptor names
    /// each value from 0 through 29.
    /// </summary>
    public class BACnet_Relationship : BACnet_Enumerated
    {
        public BACnet_Relationship()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Chains to the default constructor first so the descriptor is in place. It then calls the
        /// overridden SetValue, which accepts an EnumChoice or anything the base Enumerated type
        /// accepts.
        /// </summary>
        public BACnet_Relationship(Object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnet_Relationship(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetRelationship");

        public EnumChoice? GetEnumValue()
        {
            var i = GetUInt32Value();
            // Returns null when the base reports no value. Otherwise it casts the number without a
            // range check, so a stored 42 comes back as (EnumChoice)42, a value with no name.
            return i != null ? (EnumChoice?) i.GetValueOrDefault() : null;
        }

        /// <summary>
        /// Turns an EnumChoice into its uint number and calls SetValue again. That second call
        /// carries a boxed uint, fails the EnumChoice test and reaches base.SetValue, so the
        /// recursion stops after one step. For example, Uses becomes 4u and then base.SetValue(4u).
        /// </summary>
        public override void SetValue(object aObject)
        {
            // The is test matches only this class's EnumChoice. An EnumChoice from another
            // wrapper, such as BACnet_AccessEvent.EnumChoice, goes to the base unchanged.
            if (aObject is EnumChoice)
            {
                var aIndex = (EnumChoice)aObject;
                SetValue((uint)aIndex);
            }
            else
            {
                base.SetValue(aObject);
            }
        }

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            /// <summary>
            /// Each AddValue pairs a text name with its number. The list runs without gaps from 0
            /// to 29 and must stay in step with EnumChoice below.
            /// </summary>
            public TypeASN1(String aClassName) : base(aClassName)
            {
                AddValue("unknown", 0);
                AddValue("default", 1);
                AddValue("contains", 2);
                AddValue("contained-by", 3);
                AddValue("uses", 4);
                AddValue("used-by", 5);
                AddValue("commands", 6);
                AddValue("commanded-by", 7);
                AddValue("adjusts", 8);
                AddValue("adjusted-by", 9);
                AddValue("ingress", 10);
                AddValue("egress", 11);
                AddValue("supplies-air", 12);
                AddValue("receives-air", 13);
                AddValue("supplies-hot-air", 14);
                AddValue("receives-hot-air", 15);
                AddValue("supplies-cool-air", 16);
                AddValue("receives-cool-air", 17);
                AddValue("supplies-power", 18);
                AddValue("receives-power", 19);
                AddValue("supplies-gas", 20);
                AddValue("receives-gas", 21);
                AddValue("supplies-water", 22);
                AddValue("receives-water", 23);
                AddValue("supplies-hot-water", 24);
                AddValue("receives-hot-water", 25);
                AddValue("supplies-cool-water", 26);
                AddValue("receives-cool-water", 27);
                AddValue("supplies-steam", 28);
                AddValue("receives-steam", 29);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Relationship(this);
            }
        }

        /// <summary>
        /// Numbers mirror the AddValue calls one for one, so GetEnumValue and SetValue convert by
        /// plain casts without any lookup.
        /// </summary>
        public enum EnumChoice : uint
        {
            Unknown = 0,
            Default = 1,
            Contains = 2,
            ContainedBy = 3,
            Uses = 4,
            UsedBy = 5,
            Commands = 6,
            CommandedBy = 7,
            Adjusts = 8,
            AdjustedBy = 9,
            Ingress = 10,
            Egress = 11,
            SuppliesAir = 12,
            ReceivesAir = 13,
            SuppliesHotAir = 14,
            ReceivesHotAir = 15,
            SuppliesCoolAir = 16,
            ReceivesCoolAir = 17,
            SuppliesPower = 18,
            ReceivesPower = 19,
            SuppliesGas = 20,
            ReceivesGas = 21,
            SuppliesWater = 22,
            ReceivesWater = 23,
            SuppliesHotWater = 24,
            ReceivesHotWater = 25,
            SuppliesCoolWater = 26,
            ReceivesCoolWater = 27,
            SuppliesSteam = 28,
            ReceivesSteam = 29
        }
    }

    /// <summary>
    /// Time type under its own descriptor name. It declares no fields, properties or methods beyond
    /// its descriptor.
    /// </summary>
    public class BACnet_TimePattern : BACnet_Time
    {
        /// <summary>
        /// The new modifier hides BACnet_Time.AsnType. Code naming BACnet_TimePattern.AsnType gets
        /// this descriptor, while BACnet_Time.AsnType stays as it is. This descriptor is a
        /// BACnet_Time.TypeASN1 because this class declares no nested descriptor type of its own.
        /// </summary>
        public static new readonly BACnet_Time.TypeASN1 AsnType = new BACnet_Time.TypeASN1("BACnetTimePattern");

        /// <summary>
        /// With no initializer, this constructor chains implicitly to the parameterless BACnet_Time
        /// constructor.
        /// </summary>
        public BACnet_TimePattern()
        {
        }
    }

    /// <summary>
    /// Array whose elements are BACnet_TimeStamp. Like every ArrayOf and SequenceOf class below, it
    /// adds only a typed element accessor and a descriptor naming the element type.
    /// </summary>
    public class BACnet_TimePatternValueCommandTimeArray : ArrayOf
    {
        /// <summary>
        /// Each descriptor name joins the object type and the property name, here
        /// command-time-array of TIME-PATTERN-VALUE, which keeps the wrappers apart even where
        /// their element types match.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("TIME-PATTERN-VALUE.command-time-array");

        public BACnet_TimePatternValueCommandTimeArray()
            : this(AsnType)
        {
        }

        protected BACnet_TimePatternValueCommandTimeArray(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Fetches the element through the base and casts it. An element of another type throws
        /// InvalidCastException; a null result stays null.
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Passes the element descriptor and the number 3 to the base descriptor. The tags
            /// arrays further down pass no third argument.
            /// </summary>
            public TypeASN1(String aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            /// <summary>
            /// As in the other wrappers, the factory keeps the calling descriptor on the new
            /// instance.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TimePatternValueCommandTimeArray(this);
            }
        }
    }

    /// <summary>
    /// Same pattern with BACnet_CharacterString elements, each cast from the base element in
    /// GetBACnetElement.
    /// </summary>
    public class BACnet_TimePatternValueEventMessageTexts : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("TIME-PATTERN-VALUE.event-message-texts");

        public BACnet_TimePatternValueEventMessageTexts()
            : this(AsnType)
        {
        }

        protected BACnet_TimePatternValueEventMessageTexts(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_CharacterString GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TimePatternValueEventMessageTexts(this);
            }
        }
    }

    /// <summary>
    /// Same shape and element type as the message-texts array. The separate descriptor name still
    /// makes it a distinct type.
    /// </summary>
    public class BACnet_TimePatternValueEventMessageTextsConfig : ArrayOf
    {
        public static readonly TypeASN1 AsnType =
            new TypeASN1("TIME-PATTERN-VALUE.event-message-texts-config");

        public BACnet_TimePatternValueEventMessageTextsConfig()
            : this(AsnType)
        {
        }

        protected BACnet_TimePatternValueEventMessageTextsConfig(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_CharacterString GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TimePatternValueEventMessageTextsConfig(this);
            }
        }
    }

    /// <summary>
    /// Timestamp array with the same structure as the command-time array; only the descriptor name
    /// differs.
    /// </summary>
    public class BACnet_TimePatternValueEventTimeStamps : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("TIME-PATTERN-VALUE.event-time-stamps");

        public BACnet_TimePatternValueEventTimeStamps()
            : this(AsnType)
        {
        }

        protected BACnet_TimePatternValueEventTimeStamps(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_TimeStamp GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TimePatternValueEventTimeStamps(this);
            }
        }
    }

    /// <summary>
    /// Array of BACnet_NameValue sequences, each holding a required name and an optional value.
    /// </summary>
    public class BACnet_TimePatternValueTags : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("TIME-PATTERN-VALUE.tags");

        public BACnet_TimePatternValueTags()
            : this(AsnType)
        {
        }

        protected BACnet_TimePatternValueTags(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_NameValue GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_NameValue)GetIndexValue(aIndex);
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Built without the third argument that the event and command-time arrays pass.
            /// </summary>
            public TypeASN1(String aClassName)
                : base(aClassName, BACnet_NameValue.AsnType)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TimePatternValueTags(this);
            }
        }
    }

    /// <summary>
    /// Array of BACnet_ValueSource elements reached through GetBACnetElement.
    /// </summary>
    public class BACnet_TimePatternValueValueSourceArray : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("TIME-PATTERN-VALUE.value-source-array");

        public BACnet_TimePatternValueValueSourceArray()
            : this(AsnType)
        {
        }

        protected BACnet_TimePatternValueValueSourceArray(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_ValueSource GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_ValueSource)GetIndexValue(aIndex);
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Passes 16 as the third argument, where the event and command-time arrays of this
            /// object pass 3.
            /// </summary>
            public TypeASN1(String aClassName)
                : base(aClassName, BACnet_ValueSource.AsnType, 16)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TimePatternValueValueSourceArray(this);
            }
        }
    }

    /// <summary>
    /// Timestamp array for the multi-state output. It passes 16, not the 3 used by the time-pattern
    /// command-time array.
    /// </summary>
    public class BACnet_MultiStateOutputCommandTimeArray : ArrayOf
    {
        public static readonly TypeASN1 AsnType =
            new TypeASN1("MULTI-STATE-OUTPUT.command-time-array");

        public BACnet_MultiStateOutputCommandTimeArray()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateOutputCommandTimeArray(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_TimeStamp GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 16)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateOutputCommandTimeArray(this);
            }
        }
    }

    /// <summary>
    /// Same structure as the time-pattern tags array, with its own descriptor name.
    /// </summary>
    public class BACnet_MultiStateOutputTags : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-OUTPUT.tags");

        public BACnet_MultiStateOutputTags()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateOutputTags(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_NameValue GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_NameValue)GetIndexValue(aIndex);
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName, BACnet_NameValue.AsnType)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateOutputTags(this);
            }
        }
    }

    /// <summary>
    /// Same structure and third argument, 16, as the time-pattern value-source array.
    /// </summary>
    public class BACnet_MultiStateOutputValueSourceArray : ArrayOf
    {
        public static readonly TypeASN1 AsnType =
            new TypeASN1("MULTI-STATE-OUTPUT.value-source-array");

        public BACnet_MultiStateOutputValueSourceArray()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateOutputValueSourceArray(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_ValueSource GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_ValueSource)GetIndexValue(aIndex);
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName, BACnet_ValueSource.AsnType, 16)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateOutputValueSourceArray(this);
            }
        }
    }

    /// <summary>
    /// Sequence of a required Name under tag 0 and an optional Value under tag 1. Optionality is
    /// declared twice, in the BACnetOptional attribute and in the last AddField argument, and the
    /// two must agree.
    /// </summary>
    public class BACnet_NameValue : Sequence
    {
        public BACnet_NameValue()
            : this(AsnType)
        {
        }

        protected BACnet_NameValue(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNameValue");

        /// <summary>
        /// Reads a component by enum index through the base helper. Unlike BACnet_Recipient, this
        /// helper takes no flag.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int?) aIndex);
        }

        /// <summary>
        /// Fetches the existing component and calls SetValue on it, so the stored object is updated
        /// in place rather than replaced. The index must therefore yield a component object.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int?) aIndex).SetValue(aValue);
        }

        public BACnet_CharacterString GetBACnetName()
        {
            return (BACnet_CharacterString) GetIndexValue(EnumChoice.Name);
        }

        public void SetBACnetName(object aValue)
        {
            SetIndexValue(EnumChoice.Name, aValue);
        }

        public BACnet_Any GetBACnetValue()
        {
            // Casts to BACnet_Any, the descriptor type registered for tag 1.
            return (BACnet_Any) GetIndexValue(EnumChoice.Value);
        }

        public void SetBACnetValue(object aValue)
        {
            SetIndexValue(EnumChoice.Value, aValue);
        }

        /// <summary>
        /// The tag, order and label here must match the Name field registered in TypeASN1.
        /// </summary>
        [BACnetLabel("Name")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = " + nameof(BACnet_CharacterString)), RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Name { get { return GetBACnetName(); } set { SetBACnetName(value); } }

        /// <summary>
        /// DisplayName adds an asterisk to mark the optional field in a property grid, while
        /// BACnetLabel keeps the plain name.
        /// </summary>
        [BACnetLabel("Value")]
        [BACnetTag(1)]
        [BACnetOptional(true)]
        [DisplayName("Value*")]
        [PropertyOrder(1)]
        [Description("BACnet Type = " + nameof(BACnet_Any)), RefreshProperties(RefreshProperties.All)]
        public BACnet_Any Value { get { return GetBACnetValue(); } set { SetBACnetValue(value); } }

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName)
            {
                // The fourth argument is the optional flag: false for Name and true for Value.
                AddField("Name", (uint) 0, BACnet_CharacterString.AsnType, false);
                AddField("Value", (uint) 1, BACnet_Any.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NameValue(this);
            }
        }

        public enum EnumChoice : uint
        {
            Name = 0,
            Value = 1
        }
    }

    /// <summary>
    /// Access-event enumeration with the same conversion logic as BACnet_Relationship, but its
    /// numbers jump from 16 to 128.
    /// </summary>
    public class BACnet_AccessEvent : BACnet_Enumerated
    {
        public BACnet_AccessEvent()
            : this(AsnType)
        {
        }

        public BACnet_AccessEvent(Object aObject)
            : this()
        {
            // Runs the overridden SetValue after the default constructor has attached the
            // descriptor.
            SetValue(aObject);
        }

        protected BACnet_AccessEvent(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAccessEvent");

        public EnumChoice? GetEnumValue()
        {
            var i = GetUInt32Value();
            // A number not in EnumChoice, such as 50, comes back as an unnamed EnumChoice rather
            // than null. Only an absent value gives null.
            return i != null ? (EnumChoice?) i.GetValueOrDefault() : null;
        }

        /// <summary>
        /// Works as in BACnet_Relationship: DeniedOther becomes 164u and reaches base.SetValue
        /// after one recursive call.
        /// </summary>
        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                var aIndex = (EnumChoice)aObject;
                SetValue((uint)aIndex);
            }
            else
            {
                base.SetValue(aObject);
            }
        }

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(String aClassName) : base(aClassName)
            {
                AddValue("none", 0);
                AddValue("granted", 1);
                AddValue("muster", 2);
                AddValue("passback-detected", 3);
                AddValue("duress", 4);
                AddValue("trace", 5);
                AddValue("lockout-max-attempts", 6);
                AddValue("lockout-other", 7);
                AddValue("lockout-relinquished", 8);
                AddValue("locked-by-higher-priority", 9);
                AddValue("out-of-service", 10);
                AddValue("out-of-service-relinquished", 11);
                AddValue("accompaniment-by", 12);
                AddValue("authentication-factor-read", 13);
                AddValue("authorization-delayed", 14);
                AddValue("verification-required", 15);
                AddValue("no-entry-after-grant", 16);
                // Numbering restarts at 128 here. Values 17 to 127 are not registered, and
                // EnumChoice leaves the same gap.
                AddValue("denied-deny-all", 128);
                AddValue("denied-unknown-credential", 129);
                AddValue("denied-authentication-unavailable", 130);
                AddValue("denied-authentication-factor-timeout", 131);
                AddValue("denied-incorrect-authentication-factor", 132);
                AddValue("denied-zone-no-access-rights", 133);
                AddValue("denied-point-no-access-rights", 134);
                AddValue("denied-no-access-rights", 135);
                AddValue("denied-out-of-time-range", 136);
                AddValue("denied-threat-level", 137);
                AddValue("denied-passback", 138);
                AddValue("denied-unexpected-location-usage", 139);
                AddValue("denied-max-attempts", 140);
                AddValue("denied-lower-occupancy-limit", 141);
                AddValue("denied-upper-occupancy-limit", 142);
                AddValue("denied-authentication-factor-lost", 143);
                AddValue("denied-authentication-factor-stolen", 144);
                AddValue("denied-authentication-factor-damaged", 145);
                AddValue("denied-authentication-factor-destroyed", 146);
                AddValue("denied-authentication-factor-disabled", 147);
                AddValue("denied-authentication-factor-error", 148);
                AddValue("denied-credential-unassigned", 149);
                AddValue("denied-credential-not-provisioned", 150);
                AddValue("denied-credential-not-yet-active", 151);
                AddValue("denied-credential-expired", 152);
                AddValue("denied-credential-manual-disable", 153);
                AddValue("denied-credential-lockout", 154);
                AddValue("denied-credential-max-days", 155);
                AddValue("denied-credential-max-uses", 156);
                AddValue("denied-credential-inactivity", 157);
                AddValue("denied-credential-disabled", 158);
                AddValue("denied-no-accompaniment", 159);
                AddValue("denied-incorrect-accompaniment", 160);
                AddValue("denied-lockout", 161);
                AddValue("denied-verification-failed", 162);
                AddValue("denied-verification-timeout", 163);
                AddValue("denied-other", 164);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessEvent(this);
            }
        }

        public enum EnumChoice : uint
        {
            None = 0,
            Granted = 1,
            Muster = 2,
            PassbackDetected = 3,
            Duress = 4,
            Trace = 5,
            LockoutMaxAttempts = 6,
            LockoutOther = 7,
            LockoutRelinquished = 8,
            LockedByHigherPriority = 9,
            OutOfService = 10,
            OutOfServiceRelinquished = 11,
            AccompanimentBy = 12,
            AuthenticationFactorRead = 13,
            AuthorizationDelayed = 14,
            VerificationRequired = 15,
            NoEntryAfterGrant = 16,
            /// <summary>
            /// Starts the second block at 128, matching the jump in the descriptor above.
            /// </summary>
            DeniedDenyAll = 128,
            DeniedUnknownCredential = 129,
            DeniedAuthenticationUnavailable = 130,
            DeniedAuthenticationFactorTimeout = 131,
            DeniedIncorrectAuthenticationFactor = 132,
            DeniedZoneNoAccessRights = 133,
            DeniedPointNoAccessRights = 134,
            DeniedNoAccessRights = 135,
            DeniedOutOfTimeRange = 136,
            DeniedThreatLevel = 137,
            DeniedPassback = 138,
            DeniedUnexpectedLocationUsage = 139,
            DeniedMaxAttempts = 140,
            DeniedLowerOccupancyLimit = 141,
            DeniedUpperOccupancyLimit = 142,
            DeniedAuthenticationFactorLost = 143,
            DeniedAuthenticationFactorStolen = 144,
            DeniedAuthenticationFactorDamaged = 145,
            DeniedAuthenticationFactorDestroyed = 146,
            DeniedAuthenticationFactorDisabled = 147,
            DeniedAuthenticationFactorError = 148,
            DeniedCredentialUnassigned = 149,
            DeniedCredentialNotProvisioned = 150,
            DeniedCredentialNotYetActive = 151,
            DeniedCredentialExpired = 152,
            DeniedCredentialManualDisable = 153,
            DeniedCredentialLockout = 154,
            DeniedCredentialMaxDays = 155,
            DeniedCredentialMaxUses = 156,
            DeniedCredentialInactivity = 157,
            DeniedCredentialDisabled = 158,
            DeniedNoAccompaniment = 159,
            DeniedIncorrectAccompaniment = 160,
            DeniedLockout = 161,
            DeniedVerificationFailed = 162,
            DeniedVerificationTimeout = 163,
            DeniedOther = 164
        }
    }

    /// <summary>
    /// Three-value enumeration, 0 to 2, that shares the conversion code of the other enumerated
    /// wrappers.
    /// </summary>
    public class BACnet_AccessPassbackMode : BACnet_Enumerated
    {
        public BACnet_AccessPassbackMode()
            : this(AsnType)
        {
        }

        public BACnet_AccessPassbackMode(Object aObject)
            : this()
        {
            // Accepts an EnumChoice or any value the base Enumerated type accepts.
            SetValue(aObject);
        }

        protected BACnet_AccessPassbackMode(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAccessPassbackMode");

        public EnumChoice? GetEnumValue()
        {
            var i = GetUInt32Value();
            return i != null ? (EnumChoice?) i.GetValueOrDefault() : null;
        }

        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                var aIndex = (EnumChoice)aObject;
                SetValue((uint)aIndex);
            }
            else
            {
                base.SetValue(aObject);
            }
        }

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(String aClassName) : base(aClassName)
            {
                AddValue("passback-off", 0);
                AddValue("hard-passback", 1);
                AddValue("soft-passback", 2);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessPassbackMode(this);
            }
        }

        public enum EnumChoice : uint
        {
            PassbackOff = 0,
            HardPassback = 1,
            SoftPassback = 2
        }
    }

    /// <summary>
    /// Derives from SequenceOf rather than ArrayOf and passes only the element descriptor. Its
    /// elements are BACnet_AccessEvent values.
    /// </summary>
    public class BACnet_AccessPointAccessAlarmEvents : SequenceOf
    {
        public static readonly TypeASN1 AsnType =
            new TypeASN1("ACCESS-POINT.access-alarm-events");

        public BACnet_AccessPointAccessAlarmEvents()
            : this(AsnType)
        {
        }

        protected BACnet_AccessPointAccessAlarmEvents(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_AccessEvent GetBACnetElement(UInt32 aIndex)
        {
            // The cast matches the element descriptor BACnet_AccessEvent.AsnType registered below.
            return (BACnet_AccessEvent)GetIndexValue(aIndex);
        }

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName, BACnet_AccessEvent.AsnType)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessPointAccessAlarmEvents(this);
            }
        }
    }

    /// <summary>
    /// Array of BACnet_DeviceObjectReference elements. Like the tags arrays, it passes no third
    /// descriptor argument.
    /// </summary>
    public class BACnet_AccessPointAccessDoors : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-POINT.access-doors");

        public BACnet_AccessPointAccessDoors()
            : this(AsnType)
        {
        }

        protected BACnet_AccessPointAccessDoors(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_DeviceObjectReference GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_DeviceObjectReference)GetIndexValue(aIndex);
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName, BACnet_DeviceObjectReference.AsnType)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Binds the new array to the calling descriptor, the same as every other factory
                // here.
                return new BACnet_AccessPointAccessDoors(this);
            }
        }
    }
}
