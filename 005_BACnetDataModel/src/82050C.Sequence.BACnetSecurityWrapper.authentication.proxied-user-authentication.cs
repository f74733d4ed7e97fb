using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	// Sequences consist of multiple embedded objects of different types.   
	
	public class BACnet_SecurityWrapperAuthenticationProxiedUserAuthentication : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.authentication.proxied-user-authentication");
		
		/// <summary>
		/// Member values are field indices and must follow the AddField order in TypeASN1.
		/// </summary>
		public enum EnumChoice : uint
		{
			UserId = 0,
			UserRole = 1,
		};

		public class TypeASN1 : Sequence.TypeASN1
		{
			// constructor specifies parameters that identify this ASN.1 element
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				// Note the use of <ObjectASN1.TypeASN1> to cast the correct object type
				AddField("user-id", null, (ObjectASN1.TypeASN1) BACnet_Unsigned16.AsnType, false);
				// Both fields are required; user-id is 16-bit and user-role is 8-bit, so the role
				// accepts values from 0 to 255.
				AddField("user-role", null, (ObjectASN1.TypeASN1) BACnet_Unsigned8.AsnType, false);
			}

			// Return a new default object to be used as a sequence element.
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperAuthenticationProxiedUserAuthentication(this);
			}
			
		}; // end TypeASN1 class

		// constructor
		public BACnet_SecurityWrapperAuthenticationProxiedUserAuthentication()
			: this(AsnType)
		{
		}

		// construct with type
		protected BACnet_SecurityWrapperAuthenticationProxiedUserAuthentication(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// Converts the enum to the int element index; for example, UserRole becomes index 1.
			return InternalGetIndexValue((int)(uint)aIndex);
		}
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			 // Writes into the existing element object, so its Unsigned8 or Unsigned16 type checks
			 // the value.
			 InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
		}
	
		
		
		// user-id
		// BACnet_Unsigned16
		public BACnet_Unsigned16 GetBACnetUserId()
		{
			return (BACnet_Unsigned16) GetIndexValue(EnumChoice.UserId);
		}
		// object can also used to set value (used for simple data-types)
		public void SetBACnetUserId(object aValue)
		{
			 SetIndexValue(EnumChoice.UserId, (object) aValue);
		}
	
		[BACnetLabel("user-id")]
		[Category("BACnet")]
		[PropertyOrder(0)]
		[DefaultValue("Undefined")]
		[Description("BACnet Type = UNSIGNED16")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned16 UserId
		{
			get
			{
				return GetBACnetUserId();
			}
			set
			{
				SetBACnetUserId(value);
			}
		}
		
		


			
		// user-role
		// BACnet_Unsigned8

		public BACnet_Unsigned8 GetBACnetUserRole()
		{
			return (BACnet_Unsigned8) GetIndexValue(EnumChoice.UserRole);
		}
		public void SetBACnetUserRole(object aValue)
		{
			 SetIndexValue(EnumChoice.UserRole, (object) aValue);
		}
	
		[BACnetLabel("user-role")]
		[Category("BACnet")]
		[PropertyOrder(1)]
		[DefaultValue("Undefined")]
		[Description("BACnet Type = UNSIGNED8")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned8 UserRole
		{
			get
			{
				return GetBACnetUserRole();
			}
			set
			{
				SetBACnetUserRole(value);
			}
		}
		
		


	}

	
}
