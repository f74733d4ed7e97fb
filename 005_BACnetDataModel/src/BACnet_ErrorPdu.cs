/*
 * Models the BACnet error PDU as a fixed five-field sequence: PDU type, a reserved byte, the
 * invoke ID being answered, the service choice and the error itself. The nested TypeASN1 registers
 * all five fields as required, tagged 0 to 4 in order, on the shared static AsnType. Each field
 * has a property, a typed getter and a setter, all routed through GetIndexValue and SetIndexValue,
 * which pass the EnumChoice position to InternalGetIndexValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Error reply: PDU type, reserved, the invoke ID of the failed request, its service choice and the error.
    /// </summary>
    public class BACnet_ErrorPdu : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-Error-PDU");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Every field passes false as the last argument, and no property carries
                // BACnetOptional, so none of the five is optional.
                AddField("pdu-type", 0, BACnet_Unsigned8.AsnType, false);
                // Three fields share BACnet_Unsigned8.AsnType; since each getter only casts,
                // mixing up their EnumChoice positions would return the wrong field without any
                // exception.
                AddField("reserved", 1, BACnet_Unsigned8.AsnType, false);
                AddField("original-invokeID", 2, BACnet_Unsigned8.AsnType, false);
                AddField("error-choice", 3, BACnet_ConfirmedServiceChoice.AsnType, false);
                AddField("error", 4, BACnetErrors.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ErrorPdu(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Tags and positions coincide here, 0 through 4, so EnumChoice.Error is 4 both as the
            /// registration position and as the BACnetTag on the Error property.
            /// </summary>
            PduType = 0,
            Reserved = 1,
            OriginalInvokeId = 2,
            ErrorChoice = 3,
            Error = 4
        }

        /// <summary>
        /// The parameterless constructor binds the static descriptor; the protected one takes any
        /// TypeASN1, which is how NewObjectASN1 makes an instance for the descriptor it is called
        /// on.
        /// </summary>
        public BACnet_ErrorPdu() : this(AsnType) { }
        protected BACnet_ErrorPdu(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("pdu-type")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 PduType
        {
            get { return GetBACnetPduType(); }
            set { SetBACnetPduType(value); }
        }

        [BACnetLabel("reserved")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 Reserved
        {
            get { return GetBACnetReserved(); }
            set { SetBACnetReserved(value); }
        }

        [BACnetLabel("original-invokeID")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 OriginalInvokeId
        {
            get { return GetBACnetOriginalInvokeId(); }
            set { SetBACnetOriginalInvokeId(value); }
        }

        [BACnetLabel("error-choice")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_ConfirmedServiceChoice")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ConfirmedServiceChoice ErrorChoice
        {
            get { return GetBACnetErrorChoice(); }
            set { SetBACnetErrorChoice(value); }
        }

        [BACnetLabel("error")]
        [BACnetTag(4)]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnetErrors")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetErrors Error
        {
            get { return GetBACnetError(); }
            set { SetBACnetError(value); }
        }

        public BACnet_Unsigned8 GetBACnetPduType()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.PduType);
        }

        public BACnet_Unsigned8 GetBACnetReserved()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.Reserved);
        }

        public BACnet_Unsigned8 GetBACnetOriginalInvokeId()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.OriginalInvokeId);
        }

        public BACnet_ConfirmedServiceChoice GetBACnetErrorChoice()
        {
            return (BACnet_ConfirmedServiceChoice)GetIndexValue(EnumChoice.ErrorChoice);
        }

        public BACnetErrors GetBACnetError()
        {
            // The error slot is cast to BACnetErrors; a slot of another type throws
            // InvalidCastException.
            return (BACnetErrors)GetIndexValue(EnumChoice.Error);
        }

        public void SetBACnetPduType(object aValue)
        {
            SetIndexValue(EnumChoice.PduType, aValue);
        }

        public void SetBACnetReserved(object aValue)
        {
            SetIndexValue(EnumChoice.Reserved, aValue);
        }

        public void SetBACnetOriginalInvokeId(object aValue)
        {
            // The value goes to the slot object's own SetValue, so whether a number above 255 is
            // rejected depends on that object, not on this method.
            SetIndexValue(EnumChoice.OriginalInvokeId, aValue);
        }

        public void SetBACnetErrorChoice(object aValue)
        {
            SetIndexValue(EnumChoice.ErrorChoice, aValue);
        }

        public void SetBACnetError(object aValue)
        {
            SetIndexValue(EnumChoice.Error, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Converts the position to int without a range check; for example,
            // EnumChoice.OriginalInvokeId reaches InternalGetIndexValue as 2.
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
