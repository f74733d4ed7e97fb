/*
 * Models a bit string with no named bits, registered under the ASN.1 name given to AsnType. The
 * nested TypeASN1 creates instances through NewObjectASN1. The enum-typed accessors cast their
 * index to uint and defer to the base bit-string's numeric index methods.
 */
using System;

namespace BACnetDataModel
{
	public partial class BACnet_ChannelValueBitString : BACnet_BitString
	{
		// this BIT STRING has no named bits
		public enum EnumChoice : uint { }

		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetChannelValue.bitString");

		public BACnet_ChannelValueBitString() : 
				this(AsnType)
		{
		}

		public BACnet_ChannelValueBitString(object aObject) :
				this()
		{
			// Chaining to the parameterless constructor first binds AsnType, and only then is the
			// input applied.
			SetValue(aObject);
		}

		protected BACnet_ChannelValueBitString(TypeASN1 aTypeASN1) : 
				base(aTypeASN1)
		{
		}

		public bool? GetIndexValue(EnumChoice aIndex)
		{
			return (GetIndexValue((uint)aIndex));
		}

		public void SetAllValues(bool aDefaultValue)
		{
			// EnumChoice has no members, so Enum.GetValues returns an empty array and this loop
			// changes no bit.
			foreach (uint value in Enum.GetValues(typeof(EnumChoice)))
			{
				SetIndexValue(value, aDefaultValue);
			}
		}


		public void SetIndexValue(EnumChoice aIndex, bool aValue)
		{
			SetIndexValue((uint)aIndex, aValue);
		}

		public class TypeASN1 : BACnet_BitString.TypeASN1
		{
			public TypeASN1(String aClassName) : 
					base(aClassName)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return (new BACnet_ChannelValueBitString(this));
			}
		}
	}
}
