/*
 * Models a choice among eight security-wrapper alternatives, each registered with a label, a
 * context tag from 10 to 17 and its own type descriptor. Every alternative has the same four
 * accessors: a typed getter, a property for editors, a no-argument setter that returns the
 * selected object, and a setter that stores a given value. All of them reach the base class
 * through the three EnumChoice overloads at the end. Those overloads convert the enum to an int
 * index, so the enum order and the order of the AddField calls must stay in step.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
public class BACnet_SecurityWrapperServiceData : Choice
{
	// Declare the enumeration 
	public enum EnumChoice : int
	{
		/// <summary>
		/// Values run 0 to 7 in this order, and each equals its context tag minus 10. For example,
		/// SetMasterKey is 7 and is registered with tag 17.
		/// </summary>
		ChallengeRequest=0,		// BACnet_SecurityWrapperServiceDataChallengeRequest 
		SecurityPayload,		// BACnet_SecurityWrapperServiceDataSecurityPayload 
		SecurityResponse,		// BACnet_SecurityWrapperServiceDataSecurityResponse 
		RequestKeyUpdate,		// BACnet_SecurityWrapperServiceDataRequestKeyUpdate 
		UpdateKeySet,		// BACnet_SecurityWrapperServiceDataUpdateKeySet 
		UpdateDistributionKey,		// BACnet_SecurityWrapperServiceDataUpdateDistributionKey 
		RequestMasterKey,		// BACnet_SecurityWrapperServiceDataRequestMasterKey 
		SetMasterKey		// BACnet_SecurityWrapperServiceDataSetMasterKey 
	}

	#region Class Factory

	public BACnet_SecurityWrapperServiceData() : this(AsnType)
	{
	}

	protected BACnet_SecurityWrapperServiceData(BACnet_SecurityWrapperServiceData.TypeASN1 aTypeASN1) : base(aTypeASN1)
	{
	}

	/// <summary>
	/// This is the single shared descriptor. The public constructor passes it in, so every instance
	/// made that way shares the field table built once below.
	/// </summary>
	public static readonly BACnet_SecurityWrapperServiceData.TypeASN1 AsnType = new BACnet_SecurityWrapperServiceData.TypeASN1("BACnetSecurityWrapper.service-data");
public class TypeASN1 : Choice.TypeASN1
{
	/// <summary>
	/// Fields are added in the same order as EnumChoice, so position 0 is challenge-request and
	/// position 7 is set-master-key. The tag numbers here are repeated in the BACnetTag attributes
	/// on the properties, so a change to one needs the same change to the other.
	/// </summary>
	public TypeASN1(string aClassName) : base(aClassName)
	{
		AddField("challenge-request", 10, BACnet_SecurityWrapperServiceDataChallengeRequest.AsnType);
		AddField("security-payload", 11, BACnet_SecurityWrapperServiceDataSecurityPayload.AsnType);
		AddField("security-response", 12, BACnet_SecurityWrapperServiceDataSecurityResponse.AsnType);
		AddField("request-key-update", 13, BACnet_SecurityWrapperServiceDataRequestKeyUpdate.AsnType);
		AddField("update-key-set", 14, BACnet_SecurityWrapperServiceDataUpdateKeySet.AsnType);
		AddField("update-distribution-key", 15, BACnet_SecurityWrapperServiceDataUpdateDistributionKey.AsnType);
		AddField("request-master-key", 16, BACnet_SecurityWrapperServiceDataRequestMasterKey.AsnType);
		AddField("set-master-key", 17, BACnet_SecurityWrapperServiceDataSetMasterKey.AsnType);
	}

	/// <summary>
	/// Uses the protected constructor so that the new object is bound to this descriptor rather
	/// than to the static AsnType.
	/// </summary>
	public override ObjectASN1 NewObjectASN1()
	{
		return new BACnet_SecurityWrapperServiceData(this);
	}
}
	#endregion

	#region Get Set BACnetApplicationTags

	/// <summary>
	/// Reads position 0 with the no-create flag. A null result passes the cast, but an object of
	/// another alternative type would make it throw.
	/// </summary>
	public BACnet_SecurityWrapperServiceDataChallengeRequest GetBACnetChallengeRequest()
	{
		return (BACnet_SecurityWrapperServiceDataChallengeRequest)GetIndexValue(EnumChoice.ChallengeRequest);
	}

	/// <summary>
	/// The label and tag repeat the values given to AddField. RefreshProperties.All makes a
	/// property grid re-read every property after this one is set.
	/// </summary>
	[BACnetLabel("challenge-request")]
	[BACnetTag(10)]
	[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_CHALLENGE_REQUEST")]
	[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
	public BACnet_SecurityWrapperServiceDataChallengeRequest ChallengeRequest
	{ 
		// The (object) cast sends the value to the one-argument overload, which stores it, rather
		// than to the no-argument one.
		set { SetBACnetChallengeRequest((object)value); }
		get { return GetBACnetChallengeRequest();  }
	}
	/// <summary>
	/// Calls SetIndexValue with the create flag true and casts the returned ObjectASN1 to this
	/// alternative's type.
	/// </summary>
	public BACnet_SecurityWrapperServiceDataChallengeRequest SetBACnetChallengeRequest()
	{
		return (BACnet_SecurityWrapperServiceDataChallengeRequest)SetIndexValue(EnumChoice.ChallengeRequest);
	}
	public void SetBACnetChallengeRequest(object aValue)
	{
		SetIndexValue(EnumChoice.ChallengeRequest, aValue);
	}

	/// <summary>
	/// This getter is the same as the one above, for position 1 and tag 11.
	/// </summary>
	public BACnet_SecurityWrapperServiceDataSecurityPayload GetBACnetSecurityPayload()
	{
		return (BACnet_SecurityWrapperServiceDataSecurityPayload)GetIndexValue(EnumChoice.SecurityPayload);
	}

	[BACnetLabel("security-payload")]
	[BACnetTag(11)]
	[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_SECURITY_PAYLOAD")]
	[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
	public BACnet_SecurityWrapperServiceDataSecurityPayload SecurityPayload
	{ 
		set { SetBACnetSecurityPayload((object)value); }
		get { return GetBACnetSecurityPayload();  }
	}
	public BACnet_SecurityWrapperServiceDataSecurityPayload SetBACnetSecurityPayload()
	{
		return (BACnet_SecurityWrapperServiceDataSecurityPayload)SetIndexValue(EnumChoice.SecurityPayload);
	}
	public void SetBACnetSecurityPayload(object aValue)
	{
		SetIndexValue(EnumChoice.SecurityPayload, aValue);
	}

	/// <summary>
	/// Position 2, tag 12.
	/// </summary>
	public BACnet_SecurityWrapperServiceDataSecurityResponse GetBACnetSecurityResponse()
	{
		return (BACnet_SecurityWrapperServiceDataSecurityResponse)GetIndexValue(EnumChoice.SecurityResponse);
	}

	[BACnetLabel("security-response")]
	[BACnetTag(12)]
	[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_SECURITY_RESPONSE")]
	[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
	public BACnet_SecurityWrapperServiceDataSecurityResponse SecurityResponse
	{ 
		set { SetBACnetSecurityResponse((object)value); }
		get { return GetBACnetSecurityResponse();  }
	}
	public BACnet_SecurityWrapperServiceDataSecurityResponse SetBACnetSecurityResponse()
	{
		return (BACnet_SecurityWrapperServiceDataSecurityResponse)SetIndexValue(EnumChoice.SecurityResponse);
	}
	public void SetBACnetSecurityResponse(object aValue)
	{
		SetIndexValue(EnumChoice.SecurityResponse, aValue);
	}

	/// <summary>
	/// Position 3, tag 13.
	/// </summary>
	public BACnet_SecurityWrapperServiceDataRequestKeyUpdate GetBACnetRequestKeyUpdate()
	{
		return (BACnet_SecurityWrapperServiceDataRequestKeyUpdate)GetIndexValue(EnumChoice.RequestKeyUpdate);
	}

	[BACnetLabel("request-key-update")]
	[BACnetTag(13)]
	[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_REQUEST_KEY_UPDATE")]
	[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
	public BACnet_SecurityWrapperServiceDataRequestKeyUpdate RequestKeyUpdate
	{ 
		set { SetBACnetRequestKeyUpdate((object)value); }
		get { return GetBACnetRequestKeyUpdate();  }
	}
	public BACnet_SecurityWrapperServiceDataRequestKeyUpdate SetBACnetRequestKeyUpdate()
	{
		return (BACnet_SecurityWrapperServiceDataRequestKeyUpdate)SetIndexValue(EnumChoice.RequestKeyUpdate);
	}
	public void SetBACnetRequestKeyUpdate(object aValue)
	{
		SetIndexValue(EnumChoice.RequestKeyUpdate, aValue);
	}

	/// <summary>
	/// Position 4, tag 14.
	/// </summary>
	public BACnet_SecurityWrapperServiceDataUpdateKeySet GetBACnetUpdateKeySet()
	{
		return (BACnet_SecurityWrapperServiceDataUpdateKeySet)GetIndexValue(EnumChoice.UpdateKeySet);
	}

	[BACnetLabel("update-key-set")]
	[BACnetTag(14)]
	[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_UPDATE_KEY_SET")]
	[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
	public BACnet_SecurityWrapperServiceDataUpdateKeySet UpdateKeySet
	{ 
		set { SetBACnetUpdateKeySet((object)value); }
		get { return GetBACnetUpdateKeySet();  }
	}
	public BACnet_SecurityWrapperServiceDataUpdateKeySet SetBACnetUpdateKeySet()
	{
		return (BACnet_SecurityWrapperServiceDataUpdateKeySet)SetIndexValue(EnumChoice.UpdateKeySet);
	}
	public void SetBACnetUpdateKeySet(object aValue)
	{
		SetIndexValue(EnumChoice.UpdateKeySet, aValue);
	}

	/// <summary>
	/// Position 5, tag 15.
	/// </summary>
	public BACnet_SecurityWrapperServiceDataUpdateDistributionKey GetBACnetUpdateDistributionKey()
	{
		return (BACnet_SecurityWrapperServiceDataUpdateDistributionKey)GetIndexValue(EnumChoice.UpdateDistributionKey);
	}

	[BACnetLabel("update-distribution-key")]
	[BACnetTag(15)]
	[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_UPDATE_DISTRIBUTION_KEY")]
	[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
	public BACnet_SecurityWrapperServiceDataUpdateDistributionKey UpdateDistributionKey
	{ 
		set { SetBACnetUpdateDistributionKey((object)value); }
		get { return GetBACnetUpdateDistributionKey();  }
	}
	public BACnet_SecurityWrapperServiceDataUpdateDistributionKey SetBACnetUpdateDistributionKey()
	{
		return (BACnet_SecurityWrapperServiceDataUpdateDistributionKey)SetIndexValue(EnumChoice.UpdateDistributionKey);
	}
	public void SetBACnetUpdateDistributionKey(object aValue)
	{
		SetIndexValue(EnumChoice.UpdateDistributionKey, aValue);
	}

	/// <summary>
	/// Position 6, tag 16.
	/// </summary>
	public BACnet_SecurityWrapperServiceDataRequestMasterKey GetBACnetRequestMasterKey()
	{
		return (BACnet_SecurityWrapperServiceDataRequestMasterKey)GetIndexValue(EnumChoice.RequestMasterKey);
	}

	[BACnetLabel("request-master-key")]
	[BACnetTag(16)]
	[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_REQUEST_MASTER_KEY")]
	[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
	public BACnet_SecurityWrapperServiceDataRequestMasterKey RequestMasterKey
	{ 
		set { SetBACnetRequestMasterKey((object)value); }
		get { return GetBACnetRequestMasterKey();  }
	}
	public BACnet_SecurityWrapperServiceDataRequestMasterKey SetBACnetRequestMasterKey()
	{
		return (BACnet_SecurityWrapperServiceDataRequestMasterKey)SetIndexValue(EnumChoice.RequestMasterKey);
	}
	public void SetBACnetRequestMasterKey(object aValue)
	{
		SetIndexValue(EnumChoice.RequestMasterKey, aValue);
	}

	/// <summary>
	/// Position 7, tag 17, the last field added to the descriptor.
	/// </summary>
	public BACnet_SecurityWrapperServiceDataSetMasterKey GetBACnetSetMasterKey()
	{
		return (BACnet_SecurityWrapperServiceDataSetMasterKey)GetIndexValue(EnumChoice.SetMasterKey);
	}

	[BACnetLabel("set-master-key")]
	[BACnetTag(17)]
	[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_SET_MASTER_KEY")]
	[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
	public BACnet_SecurityWrapperServiceDataSetMasterKey SetMasterKey
	{ 
		set { SetBACnetSetMasterKey((object)value); }
		get { return GetBACnetSetMasterKey();  }
	}
	public BACnet_SecurityWrapperServiceDataSetMasterKey SetBACnetSetMasterKey()
	{
		return (BACnet_SecurityWrapperServiceDataSetMasterKey)SetIndexValue(EnumChoice.SetMasterKey);
	}
	public void SetBACnetSetMasterKey(object aValue)
	{
		SetIndexValue(EnumChoice.SetMasterKey, aValue);
	}



	/// <summary>
	/// This is the read path shared by every typed getter. It passes false as the second argument
	/// to InternalGetSetIndexValue.
	/// </summary>
	public ObjectASN1 GetIndexValue(EnumChoice aIndex)
	{
		return InternalGetSetIndexValue((int)aIndex, false);
	}

	/// <summary>
	/// This is the path shared by every no-argument setter. It passes true, and the caller casts
	/// the result to the alternative's type.
	/// </summary>
	public ObjectASN1 SetIndexValue(EnumChoice aIndex)
	{
		return InternalGetSetIndexValue((int)aIndex, true);
	}

	/// <summary>
	/// The int argument resolves to the base SetIndexValue(int, object) overload, not back to this
	/// method, because an int does not convert implicitly to EnumChoice.
	/// </summary>
	public void SetIndexValue(EnumChoice aIndex, object aValue)
	{
		SetIndexValue((int)aIndex, aValue);
	}

}
	#endregion

}
