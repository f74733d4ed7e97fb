/*
 * Describes the update-distribution-key alternative as a sequence of two untagged fields:
 * key-revision as an Unsigned16 at index 0, then key-id as a BACnet_KeyIdentifier at index 1.
 * Accessors convert the enum to an int index, read the field object, and write through its
 * SetValue. The source lists KeyId's accessors first, but the index and the property order both
 * put KeyRevision first.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
public class BACnet_SecurityWrapperServiceDataUpdateDistributionKey : Sequence
{
	// Declare the enumeration 
	public enum EnumChoice : uint
	{
		/// <summary>
		/// KeyRevision is 0 and KeyId is 1, matching the order of the AddField calls. Swapping them
		/// here would make each accessor read the other field.
		/// </summary>
		KeyRevision,
		KeyId
	}

	#region Class Factory

	public BACnet_SecurityWrapperServiceDataUpdateDistributionKey() : this(AsnType)
	{
	}

	protected BACnet_SecurityWrapperServiceDataUpdateDistributionKey(BACnet_SecurityWrapperServiceDataUpdateDistributionKey.TypeASN1 aTypeASN1) : base(aTypeASN1)
	{
	}

	public static readonly BACnet_SecurityWrapperServiceDataUpdateDistributionKey.TypeASN1 AsnType = new BACnet_SecurityWrapperServiceDataUpdateDistributionKey.TypeASN1("BACnetSecurityWrapper.service-data.update-distribution-key");
public class TypeASN1 : Sequence.TypeASN1
{
	public TypeASN1(string aClassName) : base(aClassName)
	{
		// Fields are added in this order, revision before key id, and that is the order the enum
		// indexes assume.
		AddField("key-revision", null, BACnet_Unsigned16.AsnType, false);
		AddField("key-id", null, BACnet_KeyIdentifier.AsnType, false);
	}

	public override ObjectASN1 NewObjectASN1()
	{
		return new BACnet_SecurityWrapperServiceDataUpdateDistributionKey(this);
	}
}
	#endregion

	#region Get Set BACnetApplicationTags

	public BACnet_KeyIdentifier GetBACnetKeyId()
	{
		return (BACnet_KeyIdentifier)GetIndexValue(EnumChoice.KeyId);
	}

	/// <summary>
	/// PropertyOrder(1) places this after key-revision in a property grid, which matches index 1
	/// even though these accessors come first in the source.
	/// </summary>
	[BACnetLabel("key-id")]
	[System.ComponentModel.Category("BACnet")]
	[System.ComponentModel.Description("BACnet Type = BACnet_KeyIdentifier")]
	[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
	[System.ComponentModel.DefaultValue("Undefined")]
	[PropertyOrder(1)]
	public BACnet_KeyIdentifier KeyId
	{ 
		set { SetBACnetKeyId((object)value); }
		get { return GetBACnetKeyId();  }
	}

	public void SetBACnetKeyId(object aValue)
	{
		SetIndexValue(EnumChoice.KeyId, aValue);
	}
	public BACnet_Unsigned16 GetBACnetKeyRevision()
	{
		return (BACnet_Unsigned16)GetIndexValue(EnumChoice.KeyRevision);
	}

	/// <summary>
	/// PropertyOrder(0) and index 0 both make key-revision the first field. The description names
	/// UNSIGNED16, matching the BACnet_Unsigned16 type given to AddField.
	/// </summary>
	[BACnetLabel("key-revision")]
	[System.ComponentModel.Category("BACnet")]
	[System.ComponentModel.Description("BACnet Type = UNSIGNED16")]
	[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
	[System.ComponentModel.DefaultValue("Undefined")]
	[PropertyOrder(0)]
	public BACnet_Unsigned16 KeyRevision
	{ 
		set { SetBACnetKeyRevision((object)value); }
		get { return GetBACnetKeyRevision();  }
	}

	public void SetBACnetKeyRevision(object aValue)
	{
		SetIndexValue(EnumChoice.KeyRevision, aValue);
	}



	public ObjectASN1 GetIndexValue(EnumChoice aIndex)
	{
		return InternalGetIndexValue((int)aIndex);
	}

	public void SetIndexValue(EnumChoice aIndex, object aValue)
	{
		// Shared by both setters. For example, SetBACnetKeyRevision(v) looks up index 0 and calls
		// SetValue(v) on the Unsigned16 field object.
		InternalGetIndexValue((int)aIndex).SetValue(aValue);
	}

}
	#endregion

}
