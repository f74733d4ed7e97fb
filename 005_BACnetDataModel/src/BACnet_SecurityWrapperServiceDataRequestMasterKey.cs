/*
 * Describes the request-master-key alternative as a sequence with one field, supported-algorithms,
 * whose type is the Unsigned8 list defined separately. Reads return the field object at index 0.
 * Writes call SetValue on that same field object instead of putting a new object in its place.
 * There is no no-argument setter here, unlike the choice type.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
public class BACnet_SecurityWrapperServiceDataRequestMasterKey : Sequence
{
	// Declare the enumeration 
	public enum EnumChoice : uint
	{
		/// <summary>
		/// This is the only member, so its value is 0 and it matches the single AddField call.
		/// </summary>
		SupportedAlgorithms		// BACnet_SecurityWrapperServiceDataRequestMasterKeySupportedAlgorithms 
	}

	#region Class Factory

	public BACnet_SecurityWrapperServiceDataRequestMasterKey() : this(AsnType)
	{
	}

	protected BACnet_SecurityWrapperServiceDataRequestMasterKey(BACnet_SecurityWrapperServiceDataRequestMasterKey.TypeASN1 aTypeASN1) : base(aTypeASN1)
	{
	}

	public static readonly BACnet_SecurityWrapperServiceDataRequestMasterKey.TypeASN1 AsnType = new BACnet_SecurityWrapperServiceDataRequestMasterKey.TypeASN1("BACnetSecurityWrapper.service-data.request-master-key");
public class TypeASN1 : Sequence.TypeASN1
{
	public TypeASN1(string aClassName) : base(aClassName)
	{
		// Unlike the choice alternatives, this field is given no tag number. The final false is
		// passed through to the base unchanged.
		AddField("supported-algorithms", null, BACnet_SecurityWrapperServiceDataRequestMasterKeySupportedAlgorithms.AsnType, false);
	}

	public override ObjectASN1 NewObjectASN1()
	{
		return new BACnet_SecurityWrapperServiceDataRequestMasterKey(this);
	}
}
	#endregion

	#region Get Set BACnetApplicationTags

	public BACnet_SecurityWrapperServiceDataRequestMasterKeySupportedAlgorithms GetBACnetSupportedAlgorithms()
	{
		return (BACnet_SecurityWrapperServiceDataRequestMasterKeySupportedAlgorithms)GetIndexValue(EnumChoice.SupportedAlgorithms);
	}

	/// <summary>
	/// PropertyOrder(0) matches the enum index. DefaultValue is a string label for property editors
	/// and does not come from the field's contents.
	/// </summary>
	[BACnetLabel("supported-algorithms")]
	[System.ComponentModel.Category("BACnet")]
	[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_REQUEST_MASTER_KEY_SUPPORTED_ALGORITHMS")]
	[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
	[System.ComponentModel.DefaultValue("Undefined")]
	[PropertyOrder(0)]
	public BACnet_SecurityWrapperServiceDataRequestMasterKeySupportedAlgorithms SupportedAlgorithms
	{ 
		set { SetBACnetSupportedAlgorithms((object)value); }
		get { return GetBACnetSupportedAlgorithms();  }
	}

	public void SetBACnetSupportedAlgorithms(object aValue)
	{
		SetIndexValue(EnumChoice.SupportedAlgorithms, aValue);
	}



	public ObjectASN1 GetIndexValue(EnumChoice aIndex)
	{
		return InternalGetIndexValue((int)aIndex);
	}

	/// <summary>
	/// Writes through the field object that InternalGetIndexValue returns. The setter therefore
	/// depends on that call returning an object for index 0.
	/// </summary>
	public void SetIndexValue(EnumChoice aIndex, object aValue)
	{
		InternalGetIndexValue((int)aIndex).SetValue(aValue);
	}

}
	#endregion

}
