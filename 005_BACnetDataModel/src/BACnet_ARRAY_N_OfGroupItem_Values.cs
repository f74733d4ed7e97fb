using System;

namespace BACnetDataModel
{
	/// <summary>
	///	BACnet_ARRAY_N_OfGroupItem_Values DataType<br />
	///	Application Tag Number = ArrayOf (16) <br />
	///	Default Type = None <br />
	///	BACnet Encodable = DAMTemplates.csv (BACnetEncodable) <br /> 
	///	BACnet Indexable = BACnet_ARRAY_N_OfGroupItem_Values (BACnet_BA_GroupValueType) <br /> 
	///	BACnet Primitive = False
	/// </summary>
	public class BACnet_ARRAY_N_OfGroupItem_Values:ArrayOf
	{
		public BACnet_ARRAY_N_OfGroupItem_Values():this(AsnType){}
		protected BACnet_ARRAY_N_OfGroupItem_Values(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		/// <summary>
		/// The index goes to the base ArrayOf lookup unchanged; each element is a group value
		/// choice.
		/// </summary>
		public BACnet_BA_GroupValueType GetBACnetElement(uint aIndex)
		{
			return (BACnet_BA_GroupValueType)GetIndexValue((uint?)aIndex); 
		}

		public static readonly TypeASN1	AsnType = new  TypeASN1("BACnetARRAY_N_OfGroupItem_Values");
		public	class		TypeASN1:ArrayOf.TypeASN1
		{
			/// <summary>
			/// The third argument is null here, while the blinds priority array passes 16.
			/// </summary>
			public TypeASN1(string	aClassName) : base(aClassName, BACnet_BA_GroupValueType.AsnType, (uint?)null)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_ARRAY_N_OfGroupItem_Values(this);
			}
		}
	}
}
