/*
 * Models one FDT entry as an ASN.1 sequence of three tagged fields: an octet-string address and
 * two Unsigned16 values. The nested TypeASN1 registers those fields for the shared static AsnType
 * and creates instances bound to it. Typed getters, setters and grid-bound properties route every
 * access through GetIndexValue, with the EnumChoice value as the field index.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// <p>Original asn1 code : FDTEntry ::= SEQUENCE {
    ///   bacnetip-address [0] OCTET STRING,
    ///   time-to-live [1] Unsigned16,
    ///   remaining-time-to-live [2] Unsigned16 }</p>
    /// </summary>
	public class BACnet_FdtEntry : Sequence
    {

        public static TypeASN1 AsnType = new TypeASN1("BACnet_FDTEntry");
        /// <summary>
        /// The values 0, 1 and 2 double as field indexes and must stay equal to the indexes given
        /// to AddField in TypeASN1, or a getter would reach the wrong field or fail its cast.
        /// </summary>
        public enum EnumChoice : uint
        {
            BacnetipAddress = 0, TimeToLive = 1, RemainingTimeToLive = 2
        }

		public BACnet_FdtEntry() : this(AsnType)
		{

		}

		/// <summary>
		/// Lets NewObjectASN1 create an instance bound to a given descriptor; the public
		/// constructor passes the shared AsnType.
		/// </summary>
		protected BACnet_FdtEntry(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}

		public ObjectASN1 GetIndexValue(BACnet_FdtEntry.EnumChoice aIndex)
		{
			return InternalGetIndexValue((int)aIndex);
		}
		public void SetIndexValue(BACnet_FdtEntry.EnumChoice aIndex, object aValue)
		{
			// Passes aValue to SetValue on the field object already stored at that index, rather
			// than replacing that object.
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}

		public BACnet_OctetString GetBACnetBacnetipAddress()
		{
			return (BACnet_OctetString)GetIndexValue(EnumChoice.BacnetipAddress);
		}
		public void SetBACnetBacnetipAddress(object aValue)
		{
			SetIndexValue(EnumChoice.BacnetipAddress, aValue);
		}
		public BACnet_Unsigned16 GetBACnetTimeToLive()
		{
			// The cast throws InvalidCastException if the object at index 1 is of some other type.
			return (BACnet_Unsigned16)GetIndexValue(EnumChoice.TimeToLive);
		}
		public void SetBACnetTimeToLive(object aValue)
		{
			SetIndexValue(EnumChoice.TimeToLive, aValue);
		}
		public BACnet_Unsigned16 GetBACnetRemainingTimeToLive()
		{
			return (BACnet_Unsigned16)GetIndexValue(EnumChoice.RemainingTimeToLive);
		}
		public void SetBACnetRemainingTimeToLive(object aValue)
		{
			SetIndexValue(EnumChoice.RemainingTimeToLive, aValue);
		}

		[BACnetLabel("BacnetipAddress")]
		[BACnetTag(0)]
		[Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(0)]
        public BACnet_OctetString BacnetipAddress
        {
            get { return GetBACnetBacnetipAddress(); }
            set { SetBACnetBacnetipAddress(value); }
        }
        
		[BACnetLabel("TimeToLive")]
		[BACnetTag(1)]
		[Description("BACnet Type = BACnet_Unsigned16")]
		[RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(1)]
        public BACnet_Unsigned16 TimeToLive
        {
            get { return GetBACnetTimeToLive(); }
            set { SetBACnetTimeToLive(value); }
        }
        
		[BACnetLabel("RemainingTimeToLive")]
		[BACnetTag(2)]
		[Description("BACnet Type = BACnet_Unsigned16")]
		[RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(2)]
        public BACnet_Unsigned16 RemainingTimeToLive
        {
            get { return GetBACnetRemainingTimeToLive(); }
            set { SetBACnetRemainingTimeToLive(value); }
        }

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // All three fields are registered with false, unlike the broadcast mask of
                // BACnet_BdtEntry, which is registered with true and marked BACnetOptional.
                AddField("BacnetipAddress", 0, BACnet_OctetString.AsnType, false);
                AddField("TimeToLive", 1, BACnet_Unsigned16.AsnType, false);
                AddField("RemainingTimeToLive", 2, BACnet_Unsigned16.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_FdtEntry(this);
            }
        }
    }
}
