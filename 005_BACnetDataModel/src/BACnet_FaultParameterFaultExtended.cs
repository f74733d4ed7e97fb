/*
 * Holds the fault-extended fault parameter as a three-field sequence: a 16-bit vendor id, an
 * unsigned extended fault type and a Parameters list of BACnet_Any. The nested TypeASN1 registers
 * these fields on the shared AsnType in tag order 0 to 2. Properties and the GetBACnet and
 * SetBACnet methods reach them by EnumChoice position through GetIndexValue and SetIndexValue,
 * which wrap InternalGetIndexValue. The enum must keep matching the AddField order for the casts
 * to hold.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetFaultParameter.fault-extended ::= SEQUENCE
    /// </summary>
    public class BACnet_FaultParameterFaultExtended : Sequence
    {
        /// <summary>
        /// Built once, when the class is first used; the public constructor binds every instance to
        /// this descriptor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetFaultParameter.fault-extended");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Each tag number is repeated in the matching property's BACnetTag. The order of
                // the calls gives the positions used by EnumChoice.
                AddField("VendorId", 0, BACnet_Unsigned16.AsnType, false);
                AddField("ExtendedFaultType", 1, BACnet_Unsigned.AsnType, false);
                // The element descriptor is a list type, so this slot holds a whole
                // BACnet_FaultParameterFaultExtendedParameters.
                AddField("Parameters", 2, BACnet_FaultParameterFaultExtendedParameters.AsnType, false);
            }

            /// <summary>
            /// Passing this keeps a derived descriptor attached to the object built.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_FaultParameterFaultExtended(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            VendorId = 0,
            ExtendedFaultType = 1,
            Parameters = 2
        }

        public BACnet_FaultParameterFaultExtended() : this(AsnType) { }
        protected BACnet_FaultParameterFaultExtended(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Label, tag and order agree with the first AddField call; RefreshProperties.All makes a
        /// property grid reload every property after an edit.
        /// </summary>
        [BACnetLabel("VendorId")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned16")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned16 VendorId
        {
            get { return GetBACnetVendorId(); }
            set { SetBACnetVendorId(value); }
        }

        [BACnetLabel("ExtendedFaultType")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned ExtendedFaultType
        {
            get { return GetBACnetExtendedFaultType(); }
            set { SetBACnetExtendedFaultType(value); }
        }

        [BACnetLabel("Parameters")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_FaultParameterFaultExtendedParameters")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_FaultParameterFaultExtendedParameters Parameters
        {
            get { return GetBACnetParameters(); }
            set { SetBACnetParameters(value); }
        }

        public BACnet_Unsigned16 GetBACnetVendorId()
        {
            // The cast throws InvalidCastException if the slot is not a BACnet_Unsigned16, and
            // gives null if the slot is null.
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.VendorId);
        }

        public BACnet_Unsigned GetBACnetExtendedFaultType()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.ExtendedFaultType);
        }

        public BACnet_FaultParameterFaultExtendedParameters GetBACnetParameters()
        {
            return (BACnet_FaultParameterFaultExtendedParameters)GetIndexValue(EnumChoice.Parameters);
        }

        public void SetBACnetVendorId(object aValue)
        {
            SetIndexValue(EnumChoice.VendorId, aValue);
        }

        public void SetBACnetExtendedFaultType(object aValue)
        {
            SetIndexValue(EnumChoice.ExtendedFaultType, aValue);
        }

        /// <summary>
        /// The list value goes to the existing slot's SetValue as an object, without a type check
        /// here.
        /// </summary>
        public void SetBACnetParameters(object aValue)
        {
            SetIndexValue(EnumChoice.Parameters, aValue);
        }

        /// <summary>
        /// The enum is cast to an int position: for example, ExtendedFaultType, 1, selects the
        /// second field.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
