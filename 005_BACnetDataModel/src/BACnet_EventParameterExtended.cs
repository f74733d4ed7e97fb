/*
 * Holds the extended event parameter as a three-field sequence: a 16-bit vendor id, an unsigned
 * extended event type and a Parameters list of BACnet_Any values. The nested TypeASN1 lays out
 * these fields once for the shared AsnType. Properties and the GetBACnet and SetBACnet methods
 * reach the fields by EnumChoice position through GetIndexValue and SetIndexValue, which wrap
 * InternalGetIndexValue. The enum values must keep matching the AddField order.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.extended ::= SEQUENCE
    /// </summary>
    public class BACnet_EventParameterExtended : Sequence
    {
        /// <summary>
        /// Shared by every instance made with the public constructor; creating it runs the TypeASN1
        /// constructor below exactly once.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.extended");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The numbers 0, 1 and 2 are the same ones the properties carry in BACnetTag; the
                // order of the calls gives the positions EnumChoice uses.
                AddField("VendorId", 0, BACnet_Unsigned16.AsnType, false);
                AddField("ExtendedEventType", 1, BACnet_Unsigned.AsnType, false);
                // The element descriptor here is a list type, so this slot holds a whole
                // BACnet_EventParameterExtendedParameters rather than a single value.
                AddField("Parameters", 2, BACnet_EventParameterExtendedParameters.AsnType, false);
            }

            /// <summary>
            /// Passing this keeps any derived descriptor attached to the object built.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterExtended(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            VendorId = 0,
            ExtendedEventType = 1,
            Parameters = 2
        }

        public BACnet_EventParameterExtended() : this(AsnType) { }
        protected BACnet_EventParameterExtended(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Name, tag and order in these attributes must agree with the first AddField call;
        /// RefreshProperties.All makes a property grid reload every property after an edit.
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

        [BACnetLabel("ExtendedEventType")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned ExtendedEventType
        {
            get { return GetBACnetExtendedEventType(); }
            set { SetBACnetExtendedEventType(value); }
        }

        [BACnetLabel("Parameters")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_EventParameterExtendedParameters")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventParameterExtendedParameters Parameters
        {
            get { return GetBACnetParameters(); }
            set { SetBACnetParameters(value); }
        }

        public BACnet_Unsigned16 GetBACnetVendorId()
        {
            // The cast fails with InvalidCastException if the slot is not a BACnet_Unsigned16, and
            // gives null if the slot is null.
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.VendorId);
        }

        public BACnet_Unsigned GetBACnetExtendedEventType()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.ExtendedEventType);
        }

        public BACnet_EventParameterExtendedParameters GetBACnetParameters()
        {
            return (BACnet_EventParameterExtendedParameters)GetIndexValue(EnumChoice.Parameters);
        }

        public void SetBACnetVendorId(object aValue)
        {
            SetIndexValue(EnumChoice.VendorId, aValue);
        }

        public void SetBACnetExtendedEventType(object aValue)
        {
            SetIndexValue(EnumChoice.ExtendedEventType, aValue);
        }

        /// <summary>
        /// The value goes to the existing list slot's SetValue as an object; this method does not
        /// check its type.
        /// </summary>
        public void SetBACnetParameters(object aValue)
        {
            SetIndexValue(EnumChoice.Parameters, aValue);
        }

        /// <summary>
        /// Casts the enum to int; for example, Parameters, 2, selects the third field.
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
