/*
 * Defines an array type registered as COMMAND.action-text holding BACnet_CharacterString elements.
 * The base array type receives only the name and the element type.
 */
namespace BACnetDataModel
{
	public class BACnet_CommandActionText : ArrayOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("COMMAND.action-text");

		public BACnet_CommandActionText() : 
				this(AsnType)
		{
		}

		protected BACnet_CommandActionText(TypeASN1 aTypeASN1) : 
				base(aTypeASN1)
		{
		}

		public BACnet_CharacterString GetBACnetElement(uint aIndex)
		{
			// A null element passes through the cast as null, while an element of any other class
			// throws InvalidCastException.
			return ((BACnet_CharacterString)(object)GetIndexValue((uint?)aIndex));
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{
			public TypeASN1(string aClassName) : 
					base(aClassName, BACnet_CharacterString.AsnType)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return (new BACnet_CommandActionText(this));
			}
		}
	}
}
