using System;

namespace BACnetDataModel
{
	/// <summary>
	///	BACnet_BA_GrpCommand_List DataType<br />
	///	Application Tag Number = SequenceOf (16) <br />
	///	Default Type = None <br />
	///	BACnet Encodable = dabmlightingandblinds.csv (BACnetEncodable) <br /> 
	///	BACnet Indexable = BACnet_BA_GrpCommand_List (None) <br /> 
	///	BACnet Primitive = False
	/// </summary>
	public class BACnet_BA_GrpCommand_List:SequenceOf
	{
		public BACnet_BA_GrpCommand_List():this(AsnType){}
		protected BACnet_BA_GrpCommand_List(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		/// <summary>
		/// Each element is a tagged group value, which itself holds a list of group command values.
		/// </summary>
		public BACnet_BA_TaggedGroupValueType GetBACnetElement(uint aIndex)
		{
			return (BACnet_BA_TaggedGroupValueType)GetIndexValue((uint?)aIndex); 
		}

		public static readonly TypeASN1	AsnType = new  TypeASN1("BA_GrpCommand_List");
		public	class		TypeASN1:SequenceOf.TypeASN1
		{
			/// <summary>
			/// The third argument is null, whereas the groupValues list passes 16.
			/// </summary>
			public TypeASN1(string	aClassName) : base(aClassName, BACnet_BA_TaggedGroupValueType.AsnType, (uint?)null)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_BA_GrpCommand_List(this);
			}
		}
	}
}
