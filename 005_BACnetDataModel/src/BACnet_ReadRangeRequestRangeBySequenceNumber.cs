/*
 * Models the bySequenceNumber range of a ReadRange request as a two-field sequence. The fields are
 * a reference sequence number held as BACnet_Unsigned and a count held as BACnet_Integer16. The
 * static AsnType registers both fields once. Each instance built through the constructors or
 * NewObjectASN1 reads and writes them through GetIndexValue and SetIndexValue, which turn an
 * EnumChoice into the field index passed to the base Sequence.
 */
using BACnetLogger;
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    public class BACnet_ReadRangeRequestRangeBySequenceNumber : Sequence
    {
        /// <summary>
        /// Each number equals the position of the matching AddField call in TypeASN1 and is used
        /// directly as the field index, so the enum and the AddField order must be kept in step.
        /// </summary>
        public enum EnumChoice : uint
        {
            ReferenceSequenceNumber = 0,
            Count = 1
        }
        public static readonly BACnet_ReadRangeRequestRangeBySequenceNumber.TypeASN1 AsnType = new BACnet_ReadRangeRequestRangeBySequenceNumber.TypeASN1("ReadRange-Request.range.bySequenceNumber");
        public class TypeASN1 :Sequence.TypeASN1
        {
	        public TypeASN1(string aClassName)
	        :base(aClassName)
	        {
		        // Both fields pass false as the last argument. The optional password field of the
		        // reinitialize request passes true there and also carries BACnetOptional on its
		        // property.
		        AddField("referenceSequenceNumber", null, BACnet_Unsigned.AsnType, false);
		        AddField("count", null, BACnet_Integer16.AsnType, false);
	        }

	        override public ObjectASN1 NewObjectASN1()
	        {
		        return new BACnet_ReadRangeRequestRangeBySequenceNumber(this);
	        }
        }

        public BACnet_ReadRangeRequestRangeBySequenceNumber()
        :this(AsnType)
        {
        }
        
        protected BACnet_ReadRangeRequestRangeBySequenceNumber(TypeASN1 aTypeASN1)
        :base(aTypeASN1)
        {
        }
        
        /// <summary>
        /// Takes count before referenceSequenceNumber, the reverse of the field order, so
        /// positional arguments must follow this signature and not the EnumChoice numbering.
        /// </summary>
        public BACnet_ReadRangeRequestRangeBySequenceNumber(
            BACnet_Integer16 count,
            BACnet_Unsigned referenceSequenceNumber
        ):this()
        {
	        SetBACnetCount(count);
	        SetBACnetReferenceSequenceNumber(referenceSequenceNumber);
        }

        [
            BACnetLabel("referenceSequenceNumber"),
            PropertyOrder(0),
            Description("BACnet Type = BACnet_Unsigned"),
            RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned ReferenceSequenceNumber
        {
            get
            {
		        return GetBACnetReferenceSequenceNumber();
            }
            set
            {
		        SetBACnetReferenceSequenceNumber(value);
            }
        }

        [
            BACnetLabel("count"),
            PropertyOrder(1),
            Description("BACnet Type = BACnet_Integer16"),
            RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Integer16 Count
        {
            get
            {
		        return GetBACnetCount();
            }
            set
            {
		        SetBACnetCount(value);
            }
        }

        public BACnet_Integer16 GetBACnetCount()
        {
	        return (BACnet_Integer16) GetIndexValue(EnumChoice.Count);
        }
        public BACnet_Unsigned GetBACnetReferenceSequenceNumber()
        {
	        return (BACnet_Unsigned) GetIndexValue(EnumChoice.ReferenceSequenceNumber);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
	        return InternalGetIndexValue((int)aIndex);
        }

        public void SetBACnetCount(object aValue)
        {
	        SetIndexValue(EnumChoice.Count, aValue);
        }
        public void SetBACnetReferenceSequenceNumber(object aValue)
        {
	        SetIndexValue(EnumChoice.ReferenceSequenceNumber, aValue);
        }

        /// <summary>
        /// Passes the value to SetValue on the field object already held at that index instead of
        /// storing a new object, so the accepted input is whatever that field's type accepts.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
	        InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
