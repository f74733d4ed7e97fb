/*
 * Wraps a BACnet enumerated value with three named operations, set from an EnumChoice or anything
 * the base enumerated type accepts and read back as a nullable EnumChoice. The nested TypeASN1
 * registers the name-number pairs and creates instances, and the parameterless constructor binds
 * to its shared AsnType.
 */
using System;

namespace BACnetDataModel
{
	/// <summary>
	///	BACnet_BA_GroupOperation DataType<br />
	///	Application Tag Number = Enumerated (10) <br />
	///	Default Type = None <br />
	///	BACnet Encodable = dabmlightingandblinds.csv (BACnetEncodable) <br /> 
	///	BACnet Indexable = None <br /> 
	///	BACnet Primitive = False
	/// </summary>
	public class BACnet_BA_GroupOperation:BACnet_Enumerated
	{
		public enum EnumChoice:uint
    		{
			Write = 0,
			Update = 1,
			Read = 2
    		}

		public BACnet_BA_GroupOperation():this(AsnType){}
		public BACnet_BA_GroupOperation(Object aObject):this()
		{
			SetValue(aObject);
		}
		protected BACnet_BA_GroupOperation(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		public override void SetValue(object aObject)
		{
			// An EnumChoice is turned into its number, so Read becomes 2; the recursive call then
			// carries a uint and falls through to the base.
			if (aObject is EnumChoice)
			{
				EnumChoice o = (EnumChoice)aObject;
				SetValue((uint)o);
			}
			else
				base.SetValue(aObject);
		}

		public EnumChoice? GetEnumValue()
		{
			uint? i = GetUInt32Value();

			return i==null ? (EnumChoice?)null:(EnumChoice)i;
		}

		public static readonly TypeASN1	AsnType = new  TypeASN1("BA_GroupOperation");
		public	class		TypeASN1:BACnet_Enumerated.TypeASN1
		{
			public TypeASN1(string	aClassName) : base(aClassName)
			{
				AddValue("write", 0);
				AddValue("update", 1);
				AddValue("read", 2);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_BA_GroupOperation(this);
			}
		}
	}
}
