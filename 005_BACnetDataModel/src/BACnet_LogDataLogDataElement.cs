/*
 * Represents one log-data element as a choice among nine alternatives, numbered 0 to 8 by
 * EnumChoice: boolean, real, enumerated, unsigned, signed integer, a bit string, null, an error
 * and an any value. Every typed property forwards to a GetBACnet… method and a SetBACnet…(object)
 * method. The getters and the parameterless setters pass the alternative's number to
 * InternalGetSetIndexValue, with false to read or true for the returning set form, and cast the
 * result to the alternative's class. The value-taking setters hand the value to Choice's
 * int-indexed SetIndexValue. The nested TypeASN1 registers the nine alternatives with matching
 * numbers and value descriptors, and the public constructor binds new instances to the static
 * AsnType.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Class type for 'BACnetLogData.log-data_element'
    /// </summary>
    public class BACnet_LogDataLogDataElement : Choice
    {
        /// <summary>Property for <see cref="BACnet_LogDataLogDataElement"/> type</summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLogData.log-data_element");

        /// <summary>
        /// Create new object of type <see cref="BACnet_LogDataLogDataElement"/> with ASN.1 Type definition: "BACnetLogData.log-data_element"
        /// </summary>
        public BACnet_LogDataLogDataElement() : this(AsnType)
        {
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LogDataLogDataElement"/> with given ASN.1 Type definition
        /// </summary>
        protected BACnet_LogDataLogDataElement(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Tag 8 is the highest alternative number. Like every property here, this one stores
        /// nothing itself: get and set delegate to the method pair, and the attributes supply the
        /// label, the tag number and System.ComponentModel metadata, with RefreshProperties.All
        /// asking a property grid to refresh all properties after an edit.
        /// </summary>
        [BACnetLabel("AnyValue")]
        [BACnetTag((uint) EnumChoice.AnyValue)]
        [Description("BACnet Type = BACnet_Any")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Any AnyValue
        {
            get { return GetBACnetAnyValue(); }
            set { SetBACnetAnyValue(value); }
        }

        /// <summary>
        /// The bit string alternative uses its own class rather than plain BACnet_BitString; that
        /// class defines no named bits, so its EnumChoice is empty.
        /// </summary>
        [BACnetLabel("BitstringValue")]
        [BACnetTag((uint) EnumChoice.BitstringValue)]
        [Description("BACnet Type = BACnet_LogData_log_data_element_bitstring_value")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LogDataLogDataElementBitstringValue BitstringValue
        {
            get { return GetBACnetBitstringValue(); }
            set { SetBACnetBitstringValue(value); }
        }

        [BACnetLabel("BooleanValue")]
        [BACnetTag((uint) EnumChoice.BooleanValue)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean BooleanValue
        {
            get { return GetBACnetBooleanValue(); }
            set { SetBACnetBooleanValue(value); }
        }

        [BACnetLabel("EnumValue")]
        [BACnetTag((uint) EnumChoice.EnumValue)]
        [Description("BACnet Type = BACnet_Enumerated")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Enumerated EnumValue
        {
            get { return GetBACnetEnumValue(); }
            set { SetBACnetEnumValue(value); }
        }

        /// <summary>
        /// Failure is tag 7 and holds a BACnet_Error object instead of a primitive value.
        /// </summary>
        [BACnetLabel("Failure")]
        [BACnetTag((uint) EnumChoice.Failure)]
        [Description("BACnet Type = BACnet_Error")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Error Failure
        {
            get { return GetBACnetFailure(); }
            set { SetBACnetFailure(value); }
        }

        /// <summary>
        /// NullValue is tag 6 and is typed BACnet_Null, so a C# null from this getter and a
        /// BACnet_Null object are distinct results.
        /// </summary>
        [BACnetLabel("NullValue")]
        [BACnetTag((uint) EnumChoice.NullValue)]
        [Description("BACnet Type = BACnet_Null")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Null NullValue
        {
            get { return GetBACnetNullValue(); }
            set { SetBACnetNullValue(value); }
        }

        [BACnetLabel("RealValue")]
        [BACnetTag((uint) EnumChoice.RealValue)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real RealValue
        {
            get { return GetBACnetRealValue(); }
            set { SetBACnetRealValue(value); }
        }

        [BACnetLabel("SignedValue")]
        [BACnetTag((uint) EnumChoice.SignedValue)]
        [Description("BACnet Type = BACnet_Integer")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Integer SignedValue
        {
            get { return GetBACnetSignedValue(); }
            set { SetBACnetSignedValue(value); }
        }

        [BACnetLabel("UnsignedValue")]
        [BACnetTag((uint) EnumChoice.UnsignedValue)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned UnsignedValue
        {
            get { return GetBACnetUnsignedValue(); }
            set { SetBACnetUnsignedValue(value); }
        }

        /// <summary>
        /// Casts the object InternalGetSetIndexValue returns for tag 8. A null passes through the
        /// cast, while an object of another class raises InvalidCastException; the other eight
        /// getters follow this same pattern with their own tag and class.
        /// </summary>
        public BACnet_Any GetBACnetAnyValue()
        {
            return (BACnet_Any) GetIndexValue(EnumChoice.AnyValue);
        }

        public BACnet_LogDataLogDataElementBitstringValue GetBACnetBitstringValue()
        {
            return (BACnet_LogDataLogDataElementBitstringValue) GetIndexValue(EnumChoice.BitstringValue);
        }

        public BACnet_Boolean GetBACnetBooleanValue()
        {
            return (BACnet_Boolean) GetIndexValue(EnumChoice.BooleanValue);
        }

        public BACnet_Enumerated GetBACnetEnumValue()
        {
            return (BACnet_Enumerated) GetIndexValue(EnumChoice.EnumValue);
        }

        public BACnet_Error GetBACnetFailure()
        {
            return (BACnet_Error) GetIndexValue(EnumChoice.Failure);
        }

        public BACnet_Null GetBACnetNullValue()
        {
            return (BACnet_Null) GetIndexValue(EnumChoice.NullValue);
        }

        public BACnet_Real GetBACnetRealValue()
        {
            return (BACnet_Real) GetIndexValue(EnumChoice.RealValue);
        }

        /// <summary>
        /// SignedValue maps to BACnet_Integer and UnsignedValue to BACnet_Unsigned. The property
        /// names differ from the class names, so each cast has to follow the type named in the
        /// Description and registered in TypeASN1.
        /// </summary>
        public BACnet_Integer GetBACnetSignedValue()
        {
            return (BACnet_Integer) GetIndexValue(EnumChoice.SignedValue);
        }

        public BACnet_Unsigned GetBACnetUnsignedValue()
        {
            return (BACnet_Unsigned) GetIndexValue(EnumChoice.UnsignedValue);
        }

        /// <summary>
        /// Read path with the flag false. The uint-based enum is widened to int? for the index, so
        /// SignedValue becomes 4.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int?) aIndex, false);
        }

        /// <summary>
        /// Returning set form: it calls InternalGetSetIndexValue with the flag true for tag 8 and
        /// casts the result to BACnet_Any. Every parameterless Set… overload below works the same
        /// way with its own tag and class.
        /// </summary>
        public BACnet_Any SetBACnetAnyValue()
        {
            return (BACnet_Any) SetIndexValue(EnumChoice.AnyValue);
        }

        /// <summary>
        /// Value-taking form: the argument is passed on untyped through SetIndexValue(EnumChoice,
        /// object), so any checking or conversion of it happens in Choice.SetIndexValue.
        /// </summary>
        public void SetBACnetAnyValue(object aValue)
        {
            SetIndexValue(EnumChoice.AnyValue, aValue);
        }

        public BACnet_LogDataLogDataElementBitstringValue SetBACnetBitstringValue()
        {
            return (BACnet_LogDataLogDataElementBitstringValue) SetIndexValue(EnumChoice.BitstringValue);
        }

        public void SetBACnetBitstringValue(object aValue)
        {
            SetIndexValue(EnumChoice.BitstringValue, aValue);
        }

        public BACnet_Boolean SetBACnetBooleanValue()
        {
            return (BACnet_Boolean) SetIndexValue(EnumChoice.BooleanValue);
        }

        public void SetBACnetBooleanValue(object aValue)
        {
            SetIndexValue(EnumChoice.BooleanValue, aValue);
        }

        public BACnet_Enumerated SetBACnetEnumValue()
        {
            return (BACnet_Enumerated) SetIndexValue(EnumChoice.EnumValue);
        }

        public void SetBACnetEnumValue(object aValue)
        {
            SetIndexValue(EnumChoice.EnumValue, aValue);
        }

        public BACnet_Error SetBACnetFailure()
        {
            return (BACnet_Error) SetIndexValue(EnumChoice.Failure);
        }

        public void SetBACnetFailure(object aValue)
        {
            SetIndexValue(EnumChoice.Failure, aValue);
        }

        public BACnet_Null SetBACnetNullValue()
        {
            return (BACnet_Null) SetIndexValue(EnumChoice.NullValue);
        }

        public void SetBACnetNullValue(object aValue)
        {
            SetIndexValue(EnumChoice.NullValue, aValue);
        }

        public BACnet_Real SetBACnetRealValue()
        {
            return (BACnet_Real) SetIndexValue(EnumChoice.RealValue);
        }

        public void SetBACnetRealValue(object aValue)
        {
            SetIndexValue(EnumChoice.RealValue, aValue);
        }

        public BACnet_Integer SetBACnetSignedValue()
        {
            return (BACnet_Integer) SetIndexValue(EnumChoice.SignedValue);
        }

        public void SetBACnetSignedValue(object aValue)
        {
            SetIndexValue(EnumChoice.SignedValue, aValue);
        }

        public BACnet_Unsigned SetBACnetUnsignedValue()
        {
            return (BACnet_Unsigned) SetIndexValue(EnumChoice.UnsignedValue);
        }

        public void SetBACnetUnsignedValue(object aValue)
        {
            SetIndexValue(EnumChoice.UnsignedValue, aValue);
        }

        /// <summary>
        /// Differs from GetIndexValue(EnumChoice) only in the true flag passed to
        /// InternalGetSetIndexValue.
        /// </summary>
        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int?) aIndex, true);
        }

        /// <summary>
        /// Converts the enum to int for the base class, where the values 0 to 8 fit. The base.
        /// prefix makes explicit that Choice's int-indexed overload is called rather than this enum
        /// overload.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            base.SetIndexValue((int) aIndex, aValue);
        }

        /// <summary>
        /// Class type for ASN.1 definition: "BACnetLogData.log-data_element"
        /// </summary>
        public class TypeASN1 : Choice.TypeASN1
        {
            /// <summary>
            /// Registers the alternatives in tag order 0 to 8, each with its EnumChoice number and
            /// the descriptor of its value class. These numbers match the BACnetTag attributes and
            /// the indices the accessors pass, so all of them must change together.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("BooleanValue", (uint) EnumChoice.BooleanValue, BACnet_Boolean.AsnType);
                AddField("RealValue", (uint) EnumChoice.RealValue, BACnet_Real.AsnType);
                AddField("EnumValue", (uint) EnumChoice.EnumValue, BACnet_Enumerated.AsnType);
                AddField("UnsignedValue", (uint) EnumChoice.UnsignedValue, BACnet_Unsigned.AsnType);
                AddField("SignedValue", (uint) EnumChoice.SignedValue, BACnet_Integer.AsnType);
                // Points at the descriptor of the dedicated bit string class rather than the
                // generic bit string type.
                AddField("BitstringValue", (uint) EnumChoice.BitstringValue, BACnet_LogDataLogDataElementBitstringValue.AsnType);
                AddField("NullValue", (uint) EnumChoice.NullValue, BACnet_Null.AsnType);
                AddField("Failure", (uint) EnumChoice.Failure, BACnet_Error.AsnType);
                // AnyValue is registered last with tag 8, matching the last EnumChoice member.
                AddField("AnyValue", (uint) EnumChoice.AnyValue, BACnet_Any.AsnType);
            }

            /// <summary>
            /// Lets code holding only this descriptor create a BACnet_LogDataLogDataElement bound
            /// to it through the protected constructor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LogDataLogDataElement(this);
            }
        }

        /// <summary>
        /// Enum for ASN.1 BACnetLogData.log-data_element index elements
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Corresponds to Choice Field: "BACnet_Boolean BooleanValue"
            /// </summary>
            BooleanValue = 0,

            /// <summary>
            /// Corresponds to Choice Field: "BACnet_Real RealValue"
            /// </summary>
            RealValue = 1,

            /// <summary>
            /// Corresponds to Choice Field: "BACnet_Enumerated EnumValue"
            /// </summary>
            EnumValue = 2,

            /// <summary>
            /// Corresponds to Choice Field: "BACnet_Unsigned UnsignedValue"
            /// </summary>
            UnsignedValue = 3,

            /// <summary>
            /// Corresponds to Choice Field: "BACnet_Integer SignedValue"
            /// </summary>
            SignedValue = 4,

            /// <summary>
            /// Corresponds to Choice Field: "BACnet_LogData_log_data_element_bitstring_value BitstringValue"
            /// </summary>
            BitstringValue = 5,

            /// <summary>
            /// Corresponds to Choice Field: "BACnet_Null NullValue"
            /// </summary>
            NullValue = 6,

            /// <summary>
            /// Corresponds to Choice Field: "BACnet_Error Failure"
            /// </summary>
            Failure = 7,

            /// <summary>
            /// Corresponds to Choice Field: "BACnet_Any AnyValue"
            /// </summary>
            AnyValue = 8
        }
    }
}
