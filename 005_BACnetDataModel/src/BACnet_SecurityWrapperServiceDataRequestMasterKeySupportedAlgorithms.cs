/*
 * Defines a list type with BACnet_Unsigned8 elements, used as the supported-algorithms field of
 * request-master-key. Its descriptor passes BACnet_Unsigned8.AsnType as the element type, and
 * GetBACnetElement returns an element as BACnet_Unsigned8.
 */
namespace BACnetDataModel
{
public class BACnet_SecurityWrapperServiceDataRequestMasterKeySupportedAlgorithms : SequenceOf
{

	#region Class Factory

	public BACnet_SecurityWrapperServiceDataRequestMasterKeySupportedAlgorithms() : this(AsnType)
	{
	}

	protected BACnet_SecurityWrapperServiceDataRequestMasterKeySupportedAlgorithms(BACnet_SecurityWrapperServiceDataRequestMasterKeySupportedAlgorithms.TypeASN1 aTypeASN1) : base(aTypeASN1)
	{
	}

	public static readonly BACnet_SecurityWrapperServiceDataRequestMasterKeySupportedAlgorithms.TypeASN1 AsnType = new BACnet_SecurityWrapperServiceDataRequestMasterKeySupportedAlgorithms.TypeASN1("BACnetSecurityWrapper.service-data.request-master-key.supported-algorithms");
public class TypeASN1 : SequenceOf.TypeASN1
{
	public TypeASN1(string aClassName) : base(aClassName, BACnet_Unsigned8.AsnType)
	{
	}

	public override ObjectASN1 NewObjectASN1()
	{
		return new BACnet_SecurityWrapperServiceDataRequestMasterKeySupportedAlgorithms(this);
	}
}
	#endregion

	#region Get Set BACnetApplicationTags

	/// <summary>
	/// The direct cast lets a null result through and throws on any object that is not
	/// BACnet_Unsigned8; range checks on aIndex belong to GetIndexValue.
	/// </summary>
	public BACnet_Unsigned8 GetBACnetElement(uint aIndex)
	{
		return (BACnet_Unsigned8)GetIndexValue(aIndex);
	}

}
	#endregion

}
