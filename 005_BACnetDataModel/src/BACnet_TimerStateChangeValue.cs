/*
 * Defines a BACnet choice value for a timer state change, with seventeen alternatives registered
 * on one shared ASN.1 descriptor. The nested TypeASN1 lists the alternatives in a fixed order and
 * serves as the factory for new instances through NewObjectASN1. EnumChoice numbers the
 * alternatives, and every typed property and accessor turns its alternative into that number
 * before handing it to the Choice base class, which holds the actual state. Reads go through
 * InternalGetSetIndexValue with false. The parameterless setters call it with true, and the
 * value-taking setters go to the base SetIndexValue.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_TimerStateChangeValue:Choice
    {
        /// <summary>
        /// Binds the new instance to the shared static AsnType descriptor, so every instance made
        /// this way uses the same field list.
        /// </summary>
        public BACnet_TimerStateChangeValue() : this(AsnType)
		{
		}

        /// <summary>
        /// Lets a descriptor create instances bound to itself, including a descriptor of a derived
        /// type; NewObjectASN1 below calls it.
        /// </summary>
        protected BACnet_TimerStateChangeValue(TypeASN1 aTypeASN1) :  base(aTypeASN1)
		{
        }

        /// <summary>
        /// 'new' hides the AsnType inherited from Choice, so this class exposes its own descriptor.
        /// Because it is static readonly, it is built once, when the class is first used. Building
        /// it runs the constructor below, which in turn touches the AsnType of every alternative
        /// type it lists.
        /// </summary>
        public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetTimerStateChangeValue");
        public class TypeASN1 : Choice.TypeASN1
        {
            /// <summary>
            /// The order of these AddField calls is the order that EnumChoice numbers, from Null =
            /// 0 to LightingCommand = 16. The accessors rely on that match, so inserting or
            /// reordering a field here without changing the enum would make them address the wrong
            /// alternative.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("Null", null, BACnet_Null.AsnType);
                AddField("Boolean", null, BACnet_Boolean.AsnType);
                AddField("Unsigned", null, BACnet_Unsigned.AsnType);
                AddField("Integer", null, BACnet_Integer.AsnType);
                AddField("Real", null, BACnet_Real.AsnType);
                AddField("Double", null, BACnet_Double.AsnType);
                AddField("Octetstring", null, BACnet_OctetString.AsnType);
                AddField("Characterstring", null, BACnet_CharacterString.AsnType);
                // This alternative is registered with the dedicated
                // BACnet_TimerStateChangeValueBitstring type rather than BACnet_BitString, and the
                // Bitstring property and accessors are typed to match.
                AddField("Bitstring", null, BACnet_TimerStateChangeValueBitstring.AsnType);
                AddField("Enumerated", null, BACnet_Enumerated.AsnType);
                AddField("Date", null, BACnet_DatePattern.AsnType);
                AddField("Time", null, BACnet_TimePattern.AsnType);
                AddField("Objectidentifier", null, BACnet_ObjectIdentifier.AsnType);
                // From here on, the second argument is a tag number from 0 to 3, matching the
                // BACnetTag attributes on the last four properties; the thirteen calls above pass
                // null instead. NoValue reuses BACnet_Null, so it differs from the Null
                // alternative only by this tag and its position.
                AddField("NoValue", 0, BACnet_Null.AsnType);
                // ConstructedValue is registered as BACnet_Any, so this descriptor does not fix
                // the type of its content.
                AddField("ConstructedValue", 1, BACnet_Any.AsnType);
                AddField("Datetime", 2, BACnet_DateTimePattern.AsnType);
                AddField("LightingCommand", 3, BACnet_LightingCommand.AsnType);
            }

            /// <summary>
            /// Factory hook: instances created from this descriptor receive it through the
            /// protected constructor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TimerStateChangeValue(this);
            }
        }

        /// <summary>
        /// Each value must equal the position of the matching AddField call. For example, Bitstring
        /// is the ninth call and therefore 8, and ConstructedValue is the fifteenth and therefore
        /// 14.
        /// </summary>
        public enum EnumChoice : uint
        {
            Null = 0,
            Boolean = 1,
            Unsigned = 2,
            Integer = 3,
            Real = 4,
            Double = 5,
            Octetstring = 6,
            Characterstring = 7,
            Bitstring = 8,
            Enumerated = 9,
            Date = 10,
            Time = 11,
            Objectidentifier = 12,
            NoValue = 13,
            ConstructedValue = 14,
            Datetime = 15,
            LightingCommand = 16
        }

        /// <summary>
        /// Each property pairs a Get with the value-taking Set for one alternative.
        /// RefreshProperties.All asks a property grid to re-read every property after one is set,
        /// so the other alternatives are shown afresh.
        /// </summary>
        [BACnetLabel("Null")] [Description("BACnet Type = BACnet_Null")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_Null Null
        {
            get
            {
                return GetBACnetNull();
            }
            set
            {
                SetBACnetNull(value);
            }
        }

        [BACnetLabel("Boolean")] [Description("BACnet Type = BACnet_Boolean")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_Boolean Boolean
        {
            get
            {
                return GetBACnetBoolean();
            }
            set
            {
                SetBACnetBoolean(value);
            }
        }

        [BACnetLabel("Unsigned")] [Description("BACnet Type = BACnet_Unsigned")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_Unsigned Unsigned
        {
            get
            {
                return GetBACnetUnsigned();
            }
            set
            {
                SetBACnetUnsigned(value);
            }
        }

        [BACnetLabel("Integer")] [Description("BACnet Type = BACnet_Integer")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_Integer Integer
        {
            get
            {
                return GetBACnetInteger();
            }
            set
            {
                SetBACnetInteger(value);
            }
        }

        [BACnetLabel("Real")] [Description("BACnet Type = BACnet_Real")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_Real Real
        {
            get
            {
                return GetBACnetReal();
            }
            set
            {
                SetBACnetReal(value);
            }
        }

        [BACnetLabel("Double")] [Description("BACnet Type = BACnet_Double")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_Double Double
        {
            get
            {
                return GetBACnetDouble();
            }
            set
            {
                SetBACnetDouble(value);
            }
        }

        [BACnetLabel("Octetstring")] [Description("BACnet Type = BACnet_OctetString")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_OctetString Octetstring
        {
            get
            {
                return GetBACnetOctetstring();
            }
            set
            {
                SetBACnetOctetstring(value);
            }
        }

        [BACnetLabel("Characterstring")] [Description("BACnet Type = BACnet_CharacterString")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_CharacterString Characterstring
        {
            get
            {
                return GetBACnetCharacterstring();
            }
            set
            {
                SetBACnetCharacterstring(value);
            }
        }

        /// <summary>
        /// The getter and setter use the dedicated bitstring subclass registered for index 8.
        /// </summary>
        [BACnetLabel("Bitstring")] [Description("BACnet Type = BACnet_TimerStateChangeValue_bitstring")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_TimerStateChangeValueBitstring Bitstring
        {
            get
            {
                return GetBACnetBitstring();
            }
            set
            {
                SetBACnetBitstring(value);
            }
        }

        [BACnetLabel("Enumerated")] [Description("BACnet Type = BACnet_Enumerated")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_Enumerated Enumerated
        {
            get
            {
                return GetBACnetEnumerated();
            }
            set
            {
                SetBACnetEnumerated(value);
            }
        }

        [BACnetLabel("Date")] [Description("BACnet Type = BACnet_DatePattern")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_DatePattern Date
        {
            get
            {
                return GetBACnetDate();
            }
            set
            {
                SetBACnetDate(value);
            }
        }

        [BACnetLabel("Time")] [Description("BACnet Type = BACnet_TimePattern")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_TimePattern Time
        {
            get
            {
                return GetBACnetTime();
            }
            set
            {
                SetBACnetTime(value);
            }
        }

        [BACnetLabel("Objectidentifier")] [Description("BACnet Type = BACnet_BACnetObjectIdentifier")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_ObjectIdentifier Objectidentifier
        {
            get
            {
                return GetBACnetObjectidentifier();
            }
            set
            {
                SetBACnetObjectidentifier(value);
            }
        }

        /// <summary>
        /// Same BACnet_Null type as the Null property; it maps to index 13, not 0, and carries
        /// BACnetTag(0) to mark it as the tagged alternative.
        /// </summary>
        [BACnetLabel("NoValue")] [BACnetTag(0)] [Description("BACnet Type = BACnet_Null")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_Null NoValue
        {
            get
            {
                return GetBACnetNoValue();
            }
            set
            {
                SetBACnetNoValue(value);
            }
        }

        /// <summary>
        /// BACnetTag(1) here, and 2 and 3 on the next two properties, repeat the tag numbers passed
        /// to AddField for these alternatives.
        /// </summary>
        [BACnetLabel("ConstructedValue")] [BACnetTag(1)] [Description("BACnet Type = BACnet_Any")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_Any ConstructedValue
        {
            get
            {
                return GetBACnetConstructedValue();
            }
            set
            {
                SetBACnetConstructedValue(value);
            }
        }

        [BACnetLabel("Datetime")] [BACnetTag(2)] [Description("BACnet Type = BACnet_DateTimePattern")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_DateTimePattern Datetime
        {
            get
            {
                return GetBACnetDatetime();
            }
            set
            {
                SetBACnetDatetime(value);
            }
        }

        [BACnetLabel("LightingCommand")] [BACnetTag(3)] [Description("BACnet Type = BACnet_LightingCommand")] [RefreshProperties( RefreshProperties.All)]
        public BACnet_LightingCommand LightingCommand
        {
            get
            {
                return GetBACnetLightingCommand();
            }
            set
            {
                SetBACnetLightingCommand(value);
            }
        }

        /// <summary>
        /// Reads one alternative by number, passing the false flag to InternalGetSetIndexValue.
        /// Every typed Get method below routes through here and casts the result.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, false);
        }

        /// <summary>
        /// Each alternative has three accessors. Get reads it; the parameterless Set calls
        /// InternalGetSetIndexValue with true and returns the object it produces; Set(object)
        /// passes a value to the base. The casts in the first two forms let a null result through
        /// as null, but throw InvalidCastException if the base returns an object of another type.
        /// </summary>
        public BACnet_Null GetBACnetNull()
        {
            return (BACnet_Null)GetIndexValue(EnumChoice.Null);
        }

        /// <summary>
        /// Returns the object obtained with the true flag, already typed as BACnet_Null, so the
        /// caller can use it without a separate Get.
        /// </summary>
        public BACnet_Null SetBACnetNull()
        {
            return (BACnet_Null)SetIndexValue(EnumChoice.Null);
        }

        /// <summary>
        /// Accepts any object, and the base SetIndexValue decides which values it takes; the Null
        /// property setter calls this overload.
        /// </summary>
        public void SetBACnetNull(object aValue)
        {
            SetIndexValue(EnumChoice.Null, aValue);
        }

        public BACnet_Boolean GetBACnetBoolean()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.Boolean);
        }

        public BACnet_Boolean SetBACnetBoolean()
        {
            return (BACnet_Boolean)SetIndexValue(EnumChoice.Boolean);
        }

        public void SetBACnetBoolean(object aValue)
        {
            SetIndexValue(EnumChoice.Boolean, aValue);
        }

        public BACnet_Unsigned GetBACnetUnsigned()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.Unsigned);
        }

        public BACnet_Unsigned SetBACnetUnsigned()
        {
            return (BACnet_Unsigned)SetIndexValue(EnumChoice.Unsigned);
        }

        public void SetBACnetUnsigned(object aValue)
        {
            SetIndexValue(EnumChoice.Unsigned, aValue);
        }

        public BACnet_Integer GetBACnetInteger()
        {
            return (BACnet_Integer)GetIndexValue(EnumChoice.Integer);
        }

        public BACnet_Integer SetBACnetInteger()
        {
            return (BACnet_Integer)SetIndexValue(EnumChoice.Integer);
        }

        public void SetBACnetInteger(object aValue)
        {
            SetIndexValue(EnumChoice.Integer, aValue);
        }

        public BACnet_Real GetBACnetReal()
        {
            return (BACnet_Real)GetIndexValue(EnumChoice.Real);
        }

        public BACnet_Real SetBACnetReal()
        {
            return (BACnet_Real)SetIndexValue(EnumChoice.Real);
        }

        public void SetBACnetReal(object aValue)
        {
            SetIndexValue(EnumChoice.Real, aValue);
        }

        public BACnet_Double GetBACnetDouble()
        {
            return (BACnet_Double)GetIndexValue(EnumChoice.Double);
        }

        public BACnet_Double SetBACnetDouble()
        {
            return (BACnet_Double)SetIndexValue(EnumChoice.Double);
        }

        public void SetBACnetDouble(object aValue)
        {
            SetIndexValue(EnumChoice.Double, aValue);
        }

        public BACnet_OctetString GetBACnetOctetstring()
        {
            return (BACnet_OctetString)GetIndexValue(EnumChoice.Octetstring);
        }

        public BACnet_OctetString SetBACnetOctetstring()
        {
            return (BACnet_OctetString)SetIndexValue(EnumChoice.Octetstring);
        }

        public void SetBACnetOctetstring(object aValue)
        {
            SetIndexValue(EnumChoice.Octetstring, aValue);
        }

        public BACnet_CharacterString GetBACnetCharacterstring()
        {
            return (BACnet_CharacterString)GetIndexValue(EnumChoice.Characterstring);
        }

        public BACnet_CharacterString SetBACnetCharacterstring()
        {
            return (BACnet_CharacterString)SetIndexValue(EnumChoice.Characterstring);
        }

        public void SetBACnetCharacterstring(object aValue)
        {
            SetIndexValue(EnumChoice.Characterstring, aValue);
        }

        /// <summary>
        /// Casts to BACnet_TimerStateChangeValueBitstring rather than BACnet_BitString, matching
        /// the type registered for index 8.
        /// </summary>
        public BACnet_TimerStateChangeValueBitstring GetBACnetBitstring()
        {
            return (BACnet_TimerStateChangeValueBitstring)GetIndexValue(EnumChoice.Bitstring);
        }

        public BACnet_TimerStateChangeValueBitstring SetBACnetBitstring()
        {
            return (BACnet_TimerStateChangeValueBitstring)SetIndexValue(EnumChoice.Bitstring);
        }

        public void SetBACnetBitstring(object aValue)
        {
            SetIndexValue(EnumChoice.Bitstring, aValue);
        }

        public BACnet_Enumerated GetBACnetEnumerated()
        {
            return (BACnet_Enumerated)GetIndexValue(EnumChoice.Enumerated);
        }

        public BACnet_Enumerated SetBACnetEnumerated()
        {
            return (BACnet_Enumerated)SetIndexValue(EnumChoice.Enumerated);
        }

        public void SetBACnetEnumerated(object aValue)
        {
            SetIndexValue(EnumChoice.Enumerated, aValue);
        }

        public BACnet_DatePattern GetBACnetDate()
        {
            return (BACnet_DatePattern)GetIndexValue(EnumChoice.Date);
        }

        public BACnet_DatePattern SetBACnetDate()
        {
            return (BACnet_DatePattern)SetIndexValue(EnumChoice.Date);
        }

        public void SetBACnetDate(object aValue)
        {
            SetIndexValue(EnumChoice.Date, aValue);
        }

        public BACnet_TimePattern GetBACnetTime()
        {
            return (BACnet_TimePattern)GetIndexValue(EnumChoice.Time);
        }

        public BACnet_TimePattern SetBACnetTime()
        {
            return (BACnet_TimePattern)SetIndexValue(EnumChoice.Time);
        }

        public void SetBACnetTime(object aValue)
        {
            SetIndexValue(EnumChoice.Time, aValue);
        }

        public BACnet_ObjectIdentifier GetBACnetObjectidentifier()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.Objectidentifier);
        }

        public BACnet_ObjectIdentifier SetBACnetObjectidentifier()
        {
            return (BACnet_ObjectIdentifier)SetIndexValue(EnumChoice.Objectidentifier);
        }

        public void SetBACnetObjectidentifier(object aValue)
        {
            SetIndexValue(EnumChoice.Objectidentifier, aValue);
        }

        /// <summary>
        /// Uses index 13 rather than 0, so it addresses the tagged NoValue alternative even though
        /// the return type is the same BACnet_Null as GetBACnetNull.
        /// </summary>
        public BACnet_Null GetBACnetNoValue()
        {
            return (BACnet_Null)GetIndexValue(EnumChoice.NoValue);
        }

        public BACnet_Null SetBACnetNoValue()
        {
            return (BACnet_Null)SetIndexValue(EnumChoice.NoValue);
        }

        public void SetBACnetNoValue(object aValue)
        {
            SetIndexValue(EnumChoice.NoValue, aValue);
        }

        /// <summary>
        /// Returns BACnet_Any, the type registered for the alternative with tag 1.
        /// </summary>
        public BACnet_Any GetBACnetConstructedValue()
        {
            return (BACnet_Any)GetIndexValue(EnumChoice.ConstructedValue);
        }

        public BACnet_Any SetBACnetConstructedValue()
        {
            return (BACnet_Any)SetIndexValue(EnumChoice.ConstructedValue);
        }

        public void SetBACnetConstructedValue(object aValue)
        {
            SetIndexValue(EnumChoice.ConstructedValue, aValue);
        }

        public BACnet_DateTimePattern GetBACnetDatetime()
        {
            return (BACnet_DateTimePattern)GetIndexValue(EnumChoice.Datetime);
        }

        public BACnet_DateTimePattern SetBACnetDatetime()
        {
            return (BACnet_DateTimePattern)SetIndexValue(EnumChoice.Datetime);
        }

        public void SetBACnetDatetime(object aValue)
        {
            SetIndexValue(EnumChoice.Datetime, aValue);
        }

        /// <summary>
        /// LightingCommand is the last alternative, index 16 and tag 3. Adding an alternative means
        /// extending AddField, EnumChoice and a new set of these accessors together, keeping their
        /// order aligned.
        /// </summary>
        public BACnet_LightingCommand GetBACnetLightingCommand()
        {
            return (BACnet_LightingCommand)GetIndexValue(EnumChoice.LightingCommand);
        }

        public BACnet_LightingCommand SetBACnetLightingCommand()
        {
            return (BACnet_LightingCommand)SetIndexValue(EnumChoice.LightingCommand);
        }

        public void SetBACnetLightingCommand(object aValue)
        {
            SetIndexValue(EnumChoice.LightingCommand, aValue);
        }

        /// <summary>
        /// Converts the EnumChoice to the base's int index and calls InternalGetSetIndexValue with
        /// true, returning the resulting object untyped; the typed parameterless Set methods cast
        /// it.
        /// </summary>
        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, true);
        }

        /// <summary>
        /// The explicit base call sends the int index to Choice's own SetIndexValue rather than to
        /// an overload in this class.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            base.SetIndexValue((int)aIndex, aValue);
        }
    }
}
