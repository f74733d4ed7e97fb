/*
 * Defines an array type registered as COMMAND.action whose elements are BACnet_ActionList values.
 * The shared TypeASN1 creates instances and names that element type.
 */
namespace BACnetDataModel
{
	public class BACnet_CommandAction : ArrayOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("COMMAND.action");

		public BACnet_CommandAction() : 
				this(AsnType)
		{
		}

		protected BACnet_CommandAction(TypeASN1 aTypeASN1) : 
				base(aTypeASN1)
		{
		}

		public BACnet_ActionList GetBACnetElement(uint aIndex)
		{
			// Each element is fetched by index and cast to BACnet_ActionList, so an element of
			// another class throws.
			return ((BACnet_ActionList)(object)GetIndexValue((uint?)aIndex));
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{
			public TypeASN1(string aClassName) : 
					base(aClassName, BACnet_ActionList.AsnType)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return (new BACnet_CommandAction(this));
			}
		}
	}
}
