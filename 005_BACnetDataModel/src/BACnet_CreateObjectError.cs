/*
 * Represents the CreateObject error reply as a two-field sequence: an error and the number of the
 * first failed element. The nested TypeASN1 registers both fields once in the static AsnType. The
 * typed properties and the GetBACnet/SetBACnet pairs then reach each field through GetIndexValue
 * and SetIndexValue, which turn an EnumChoice member into the position passed to
 * InternalGetIndexValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// CreateObject-Error ::= SEQUENCE
    /// </summary>
    public class BACnet_CreateObjectError : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("CreateObject-Error");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Field order fixes each slot's position, so EnumChoice must follow it. Both
                // fields pass false in the last argument, and neither property carries
                // BACnetOptional.
                AddField("errorType", 0, BACnet_Error.AsnType, false);
                AddField("firstFailedElementNumber", 1, BACnet_Unsigned.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_CreateObjectError(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            ErrorType = 0,
            FirstFailedElementNumber = 1
        }

        /// <summary>
        /// Every instance made with the parameterless constructor shares the single static
        /// descriptor; the protected one lets NewObjectASN1 pass whichever descriptor it was called
        /// on.
        /// </summary>
        public BACnet_CreateObjectError() : this(AsnType) { }
        protected BACnet_CreateObjectError(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("errorType")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Error")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Error ErrorType
        {
            get { return GetBACnetErrorType(); }
            set { SetBACnetErrorType(value); }
        }

        [BACnetLabel("firstFailedElementNumber")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned FirstFailedElementNumber
        {
            get { return GetBACnetFirstFailedElementNumber(); }
            set { SetBACnetFirstFailedElementNumber(value); }
        }

        public BACnet_Error GetBACnetErrorType()
        {
            // The cast throws InvalidCastException if the slot at this position is not a
            // BACnet_Error.
            return (BACnet_Error)GetIndexValue(EnumChoice.ErrorType);
        }

        public BACnet_Unsigned GetBACnetFirstFailedElementNumber()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.FirstFailedElementNumber);
        }

        public void SetBACnetErrorType(object aValue)
        {
            SetIndexValue(EnumChoice.ErrorType, aValue);
        }

        public void SetBACnetFirstFailedElementNumber(object aValue)
        {
            SetIndexValue(EnumChoice.FirstFailedElementNumber, aValue);
        }

        /// <summary>
        /// The uint enum value is narrowed to int: ErrorType gives position 0 and
        /// FirstFailedElementNumber gives position 1.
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
