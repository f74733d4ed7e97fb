using System;

namespace BACnetDataModel
{
	/// <summary>
	///	BACnet_BA_TaggedGroupValueType_groupValues DataType<br />
	///	Application Tag Number = SequenceOf (16) <br />
	///	Default Type = None <br />
	///	BACnet Encodable = dabmlightingandblinds.csv (BACnetEncodable) <br /> 
	///	BACnet Indexable = BACnet_BA_TaggedGroupValueType_groupValues (None) <br /> 
	///	BACnet Primitive = False
	/// </summary>
	public class BACnet_BA_TaggedGroupValueType_groupValues:SequenceOf
	{
		public BACnet_BA_TaggedGroupValueType_groupValues():this(AsnType){}
		protected BACnet_BA_TaggedGroupValueType_groupValues(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		/// <summary>
		/// The index is passed through unchanged to GetIndexValue, and each element is cast to a
		/// group command value.
		/// </summary>
		public BACnet_BA_GroupCmdValueType GetBACnetElement(uint aIndex)
		{
			return (BACnet_BA_GroupCmdValueType)GetIndexValue((uint?)aIndex); 
		}

		public static readonly TypeASN1	AsnType = new  TypeASN1("BA_TaggedGroupValueType.groupValues");
		public	class		TypeASN1:SequenceOf.TypeASN1
		{
			/// <summary>
			/// The element type is GroupCmdValueType and the third argument is 16, unlike the
			/// command list, which passes null.
			/// </summary>
			public TypeASN1(string	aClassName) : base(aClassName, BACnet_BA_GroupCmdValueType.AsnType, (uint?)16)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_BA_TaggedGroupValueType_groupValues(this);
			}
		}
	}
}
