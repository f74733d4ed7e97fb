using System;

namespace BACnetDataModel
{
	/// <summary>
	///	BACnet_BA_PriorityArray_Blinds DataType<br />
	///	Application Tag Number = ArrayOf (16) <br />
	///	Default Type = None <br />
	///	BACnet Encodable = Blinds-Default.csv (Base) <br /> 
	///	BACnet Indexable = BACnet_BA_PriorityArray_Blinds (BACnet_BA_PriorityArray_Blinds_element) <br /> 
	///	BACnet Primitive = False
	/// </summary>
	public class BACnet_BA_PriorityArray_Blinds:ArrayOf
	{
		public BACnet_BA_PriorityArray_Blinds():this(AsnType){}
		protected BACnet_BA_PriorityArray_Blinds(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		/// <summary>
		/// The index goes to the base ArrayOf lookup unchanged, so its numbering follows that base
		/// class.
		/// </summary>
		public BACnet_BA_PriorityArray_Blinds_element GetBACnetElement(uint aIndex)
		{
			return (BACnet_BA_PriorityArray_Blinds_element)GetIndexValue((uint?)aIndex); 
		}

		public static readonly TypeASN1	AsnType = new  TypeASN1("BA_PriorityArray_Blinds");
		public	class		TypeASN1:ArrayOf.TypeASN1
		{
			/// <summary>
			/// The array type is built with 16 as its third argument and
			/// BACnet_BA_PriorityArray_Blinds_element as the element type.
			/// </summary>
			public TypeASN1(string	aClassName) : base(aClassName, BACnet_BA_PriorityArray_Blinds_element.AsnType, (uint?)16)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_BA_PriorityArray_Blinds(this);
			}
		}
	}
}
