/*
 * Models the byTime range of a ReadRange request as a sequence of a reference time
 * (BACnet_DateTime) and a count (BACnet_Integer16). Its static AsnType lists both fields, and
 * NewObjectASN1 and the constructors build instances bound to it. The typed getters and setters
 * reach each field through its EnumChoice number, which is passed as the index to the base
 * sequence.
 */
using BACnetLogger;
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    public class BACnet_ReadRangeRequestRangeByTime : Sequence
    {
        /// <summary>
        /// ReferenceTime is 0 and Count is 1 to match the order in which TypeASN1 adds the fields.
        /// These numbers are the indexes used by GetIndexValue and SetIndexValue.
        /// </summary>
        public enum EnumChoice : uint
        {
            ReferenceTime = 0,
            Count = 1
        }
        public static readonly BACnet_ReadRangeRequestRangeByTime.TypeASN1 AsnType = new BACnet_ReadRangeRequestRangeByTime.TypeASN1("ReadRange-Request.range.byTime");
        public class TypeASN1 :Sequence.TypeASN1
        {
	        public TypeASN1(string aClassName)
	        :base(aClassName)
	        {
		        AddField("referenceTime", null, BACnet_DateTime.AsnType, false);
		        AddField("count", null, BACnet_Integer16.AsnType, false);
	        }

	        /// <summary>
	        /// Builds through the protected constructor, so an object made from a given descriptor
	        /// is bound to that descriptor; for the static AsnType the result is the same as the
	        /// public constructor.
	        /// </summary>
	        override public ObjectASN1 NewObjectASN1()
	        {
		        return new BACnet_ReadRangeRequestRangeByTime(this);
	        }
        }

        public BACnet_ReadRangeRequestRangeByTime()
        :this(AsnType)
        {
        }
        
        protected BACnet_ReadRangeRequestRangeByTime(TypeASN1 aTypeASN1)
        :base(aTypeASN1)
        {
        }
        
        /// <summary>
        /// Chains to the parameterless constructor, which binds the instance to AsnType before the
        /// two setters run. Arguments go count first and referenceTime second.
        /// </summary>
        public BACnet_ReadRangeRequestRangeByTime(
            BACnet_Integer16 count,
            BACnet_DateTime referenceTime
        ):this()
        {
	        SetBACnetCount(count);
	        SetBACnetReferenceTime(referenceTime);
        }

        [
            BACnetLabel("referenceTime"),
            PropertyOrder(0),
            Description("BACnet Type = BACnet_DateTime"),
            RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_DateTime ReferenceTime
        {
            get
            {
		        return GetBACnetReferenceTime();
            }
            set
            {
		        SetBACnetReferenceTime(value);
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

        /// <summary>
        /// The cast expects the field to hold a BACnet_Integer16, the type registered for count in
        /// TypeASN1. Any other non-null object throws InvalidCastException.
        /// </summary>
        public BACnet_Integer16 GetBACnetCount()
        {
	        return (BACnet_Integer16) GetIndexValue(EnumChoice.Count);
        }
        public BACnet_DateTime GetBACnetReferenceTime()
        {
	        return (BACnet_DateTime) GetIndexValue(EnumChoice.ReferenceTime);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
	        return InternalGetIndexValue((int)aIndex);
        }

        public void SetBACnetCount(object aValue)
        {
	        SetIndexValue(EnumChoice.Count, aValue);
        }
        public void SetBACnetReferenceTime(object aValue)
        {
	        SetIndexValue(EnumChoice.ReferenceTime, aValue);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
	        InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
