/*
 * Describes the set-master-key alternative as a sequence with one untagged field, key-id, of type
 * BACnet_KeyIdentifier. The property and the typed getter read the field object at index 0. The
 * setter hands the new value to that object's SetValue.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
public class BACnet_SecurityWrapperServiceDataSetMasterKey : Sequence
{
	// Declare the enumeration 
	public enum EnumChoice : uint
	{
		/// <summary>
		/// This is the single member, with value 0, paired with the single AddField call below.
		/// </summary>
		KeyId		// BACnet_KeyIdentifier 
	}

	#region Class Factory

	public BACnet_SecurityWrapperServiceDataSetMasterKey() : this(AsnType)
	{
	}

	protected BACnet_SecurityWrapperServiceDataSetMasterKey(BACnet_SecurityWrapperServiceDataSetMasterKey.TypeASN1 aTypeASN1) : base(aTypeASN1)
	{
	}

	public static readonly BACnet_SecurityWrapperServiceDataSetMasterKey.TypeASN1 AsnType = new BACnet_SecurityWrapperServiceDataSetMasterKey.TypeASN1("BACnetSecurityWrapper.service-data.set-master-key");
public class TypeASN1 : Sequence.TypeASN1
{
	public TypeASN1(string aClassName) : base(aClassName)
	{
		// No tag number is given, so this field is identified only by its position. The false flag
		// is passed through to the base unchanged.
		AddField("key-id", null, BACnet_KeyIdentifier.AsnType, false);
	}

	public override ObjectASN1 NewObjectASN1()
	{
		return new BACnet_SecurityWrapperServiceDataSetMasterKey(this);
	}
}
	#endregion

	#region Get Set BACnetApplicationTags

	public BACnet_KeyIdentifier GetBACnetKeyId()
	{
		return (BACnet_KeyIdentifier)GetIndexValue(EnumChoice.KeyId);
	}

	/// <summary>
	/// PropertyOrder(0) matches the enum index of this only field.
	/// </summary>
	[BACnetLabel("key-id")]
	[System.ComponentModel.Category("BACnet")]
	[System.ComponentModel.Description("BACnet Type = BACnet_KeyIdentifier")]
	[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
	[System.ComponentModel.DefaultValue("Undefined")]
	[PropertyOrder(0)]
	public BACnet_KeyIdentifier KeyId
	{ 
		set { SetBACnetKeyId((object)value); }
		get { return GetBACnetKeyId();  }
	}

	public void SetBACnetKeyId(object aValue)
	{
		SetIndexValue(EnumChoice.KeyId, aValue);
	}



	public ObjectASN1 GetIndexValue(EnumChoice aIndex)
	{
		return InternalGetIndexValue((int)aIndex);
	}

	/// <summary>
	/// The enum is converted to int before the lookup. SetValue is then called on the returned
	/// field object, so the field object itself stays in place.
	/// </summary>
	public void SetIndexValue(EnumChoice aIndex, object aValue)
	{
		InternalGetIndexValue((int)aIndex).SetValue(aValue);
	}

}
	#endregion

}
