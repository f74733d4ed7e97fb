using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	// Sequences consist of multiple embedded objects of different types.   
	
	public class BACnet_SecurityWrapperAuthenticationProprietaryAuthentication : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.authentication.proprietary-authentication");
		
		/// <summary>
		/// Member values are field indices and must follow the AddField order in TypeASN1.
		/// </summary>
		public enum EnumChoice : uint
		{
			VendorId = 0,
			VendorData = 1,
		};

		public class TypeASN1 : Sequence.TypeASN1
		{
			// constructor specifies parameters that identify this ASN.1 element
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				// Note the use of <ObjectASN1.TypeASN1> to cast the correct object type
				AddField("vendor-id", null, (ObjectASN1.TypeASN1) BACnet_Unsigned16.AsnType, false);
				// vendor-data is an octet string of any length following the 16-bit vendor-id;
				// both fields are required.
				AddField("vendor-data", null, (ObjectASN1.TypeASN1) BACnet_OctetString.AsnType, false);
			}

			// Return a new default object to be used as a sequence element.
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperAuthenticationProprietaryAuthentication(this);
			}
			
		}; // end TypeASN1 class

		// constructor
		public BACnet_SecurityWrapperAuthenticationProprietaryAuthentication()
			: this(AsnType)
		{
		}

		// construct with type
		protected BACnet_SecurityWrapperAuthenticationProprietaryAuthentication(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// Converts the enum to the int element index; for example, VendorData becomes index 1.
			return InternalGetIndexValue((int)(uint)aIndex);
		}
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			 // Writes into the existing element object, so its own type handles the value.
			 InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
		}
	
		
		
		// vendor-id
		// BACnet_Unsigned16
		public BACnet_Unsigned16 GetBACnetVendorId()
		{
			return (BACnet_Unsigned16) GetIndexValue(EnumChoice.VendorId);
		}
		// object can also used to set value (used for simple data-types)
		public void SetBACnetVendorId(object aValue)
		{
			 SetIndexValue(EnumChoice.VendorId, (object) aValue);
		}
	
		[BACnetLabel("vendor-id")]
		[Category("BACnet")]
		[PropertyOrder(0)]
		[DefaultValue("Undefined")]
		[Description("BACnet Type = UNSIGNED16")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned16 VendorId
		{
			get
			{
				return GetBACnetVendorId();
			}
			set
			{
				SetBACnetVendorId(value);
			}
		}
		
		


			
		// vendor-data
		// BACnet_OctetString

		public BACnet_OctetString GetBACnetVendorData()
		{
			// The cast fails if the field order no longer puts the octet string at index 1.
			return (BACnet_OctetString) GetIndexValue(EnumChoice.VendorData);
		}
		public void SetBACnetVendorData(object aValue)
		{
			 SetIndexValue(EnumChoice.VendorData, (object) aValue);
		}
	
		[BACnetLabel("vendor-data")]
		[Category("BACnet")]
		[PropertyOrder(1)]
		[DefaultValue("Undefined")]
		[Description("BACnet Type = OCTET_STRING")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_OctetString VendorData
		{
			get
			{
				return GetBACnetVendorData();
			}
			set
			{
				SetBACnetVendorData(value);
			}
		}
		
		


	}

	
}
