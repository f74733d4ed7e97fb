/*
 * Defines a list type whose element type is BACnet_SecurityResponseCode, registered under the
 * ASN.1 name "BACnetSecurityWrapper.errors". The shared AsnType descriptor builds instances
 * through NewObjectASN1, and GetBACnetElement returns a stored element as that element type.
 */
namespace BACnetDataModel
{
public class BACnet_SecurityWrapperErrors : SequenceOf
{

	#region Class Factory

	public BACnet_SecurityWrapperErrors() : this(AsnType)
	{
	}

	protected BACnet_SecurityWrapperErrors(BACnet_SecurityWrapperErrors.TypeASN1 aTypeASN1) : base(aTypeASN1)
	{
	}

	public static readonly BACnet_SecurityWrapperErrors.TypeASN1 AsnType = new BACnet_SecurityWrapperErrors.TypeASN1("BACnetSecurityWrapper.errors");
public class TypeASN1 : SequenceOf.TypeASN1
{
	public TypeASN1(string aClassName) : base(aClassName, BACnet_SecurityResponseCode.AsnType)
	{
	}

	public override ObjectASN1 NewObjectASN1()
	{
		return new BACnet_SecurityWrapperErrors(this);
	}
}
	#endregion

	#region Get Set BACnetApplicationTags

	/// <summary>
	/// The cast lets a null result through, and any other non-matching object makes it throw
	/// InvalidCastException; range checks on aIndex are left to GetIndexValue.
	/// </summary>
	public BACnet_SecurityResponseCode GetBACnetElement(uint aIndex)
	{
		return (BACnet_SecurityResponseCode)GetIndexValue(aIndex);
	}

}
	#endregion

}
