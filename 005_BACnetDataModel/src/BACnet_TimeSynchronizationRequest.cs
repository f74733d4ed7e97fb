/*
 * Models a TimeSynchronization request as a Sequence holding one BACnet_DateTime field, exposed
 * through the Time property. Unlike the PDU classes, its index enum and index accessors are
 * private and its descriptor constructor is internal, so outside code reaches the field only
 * through Time. The descriptor creates instances through NewObjectASN1.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_TimeSynchronizationRequest : Sequence
    {
        #region ASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("TimeSynchronization-Request");
        public class TypeASN1 : Sequence.TypeASN1
        {
            internal TypeASN1(string aClassName) : base(aClassName)
            {
                // Registers the single field with null as the second argument, where the PDU
                // sequences pass a number. The Time property below also carries no BACnetTag
                // attribute.
                AddField("time", null, BACnet_DateTime.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TimeSynchronizationRequest(this);
            }
        }
        #endregion // ASN1

        #region Index
        private enum EnumChoice : uint
        {
            Time = 0
        }
        #endregion // Index

        #region Object Creator
        public BACnet_TimeSynchronizationRequest() : this(AsnType)
        {
        }

        protected BACnet_TimeSynchronizationRequest(TypeASN1 typeASN1) : base(typeASN1)
        {
        }
        #endregion // Object Creator

        #region Index Access

        private ObjectASN1 GetIndexValue(EnumChoice index)
        {
            return InternalGetIndexValue((int)index);
        }

        private void SetIndexValue(EnumChoice index, object value)
        {
            InternalGetIndexValue((int)index).SetValue(value);
        }

        #endregion // Index access

        #region Label Access
        [BACnetLabel("time")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_DateTime")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime Time
        {
            // Reads index 0, the only registered field, and throws InvalidCastException if that
            // element is not a BACnet_DateTime.
            get { return (BACnet_DateTime)GetIndexValue(EnumChoice.Time); }
            // Passes the DateTime object to the existing element's SetValue rather than replacing
            // the element.
            set { SetIndexValue(EnumChoice.Time, value); }
        }
        #endregion // Choice Label Access
    }
}
