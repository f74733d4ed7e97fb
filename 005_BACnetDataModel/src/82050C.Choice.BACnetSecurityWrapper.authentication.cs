/*
 * Represents an ASN.1 choice between two authentication alternatives, proxied-user and
 * proprietary, each a sequence class of its own. The nested TypeASN1 registers both alternatives
 * with their choice numbers and element types. The static AsnType built from it is shared by every
 * object made with the public constructor. Typed properties and Get/Set pairs turn EnumChoice into
 * an int index, call the base Choice, and cast the returned object to the alternative's class.
 * Reading passes false to InternalGetSetIndexValue and selecting passes true, while assigning a
 * value goes through the base SetIndexValue.
 */
using System;
using System.ComponentModel;


namespace BACnetDataModel
{
	public class BACnet_SecurityWrapperAuthentication : Choice
	{
		/// <summary>
		/// Hides the base Choice's AsnType with new, so code that names this class gets this
		/// descriptor.
		/// </summary>
		public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.authentication");
		

		// zero based
		public enum EnumChoice : int
		{
			/// <summary>
			/// These numbers must stay equal to the choice numbers given to AddField and to the
			/// BACnetTag values on the two properties.
			/// </summary>
			ProxiedUserAuthentication = 0,
			ProprietaryAuthentication = 1,
		}

		public class TypeASN1 : Choice.TypeASN1
		{
			// constructor specifies parameters that identify this ASN.1 element
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				// The enum is cast to int and then to uint because AddField takes the choice
				// number as uint, so ProxiedUserAuthentication becomes 0.
				AddField("proxied-user-authentication", (uint)(int) EnumChoice.ProxiedUserAuthentication, (ObjectASN1.TypeASN1) BACnet_SecurityWrapperAuthenticationProxiedUserAuthentication.AsnType);
				AddField("proprietary-authentication", (uint)(int) EnumChoice.ProprietaryAuthentication, (ObjectASN1.TypeASN1) BACnet_SecurityWrapperAuthenticationProprietaryAuthentication.AsnType);
			}

			// Return a new default object to be used as a sequence element.
			public override ObjectASN1 NewObjectASN1()
			{
				// Passes this descriptor rather than the static AsnType, so an object built from
				// another TypeASN1 instance stays bound to it.
				return new BACnet_SecurityWrapperAuthentication(this);
			}

		}; // end TypeASN1 class


		// constructor
		public BACnet_SecurityWrapperAuthentication()
			: this(AsnType)
		{
		}

		// construct with type
		protected BACnet_SecurityWrapperAuthentication(TypeASN1 aTypeASN1)
			:  base(aTypeASN1)
		{
		}
    	
			
        // Retrieves one of the choices
		//
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// Same call as the selecting overload, except that the flag is false.
			return InternalGetSetIndexValue((int) aIndex, false);
		}
        // Selects one of the choices and returns the resulting object
		//
		public ObjectASN1 SetIndexValue(EnumChoice aIndex)
		{
			return InternalGetSetIndexValue((int) aIndex, true);
		}

        // Sets the value of one of the choices
		//
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			base.SetIndexValue((int) aIndex, aValue);
		}
	
		
		
		// proxied-user-authentication
		// BACnet_SecurityWrapperAuthenticationProxiedUserAuthentication

		[BACnetLabel("proxied-user-authentication")]
		[BACnetTag(0)]
		[Description("BACnet Type = BACNET_SECURITY_WRAPPER_AUTHENTICATION_PROXIED_USER_AUTHENTICATION")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_SecurityWrapperAuthenticationProxiedUserAuthentication ProxiedUserAuthentication
		{
			get
			{
				// A null result passes the cast as null, while an object of another class throws
				// InvalidCastException.
				return GetBACnetProxiedUserAuthentication();
			}
			set
			{
				SetBACnetProxiedUserAuthentication(value);
			}
		}


		public BACnet_SecurityWrapperAuthenticationProxiedUserAuthentication GetBACnetProxiedUserAuthentication()
		{
			return (BACnet_SecurityWrapperAuthenticationProxiedUserAuthentication) GetIndexValue(EnumChoice.ProxiedUserAuthentication);
		}
		public BACnet_SecurityWrapperAuthenticationProxiedUserAuthentication SetBACnetProxiedUserAuthentication()
		{
			return (BACnet_SecurityWrapperAuthenticationProxiedUserAuthentication) SetIndexValue(EnumChoice.ProxiedUserAuthentication);
		}
		public void SetBACnetProxiedUserAuthentication(object aValue)
		{
			 SetIndexValue(EnumChoice.ProxiedUserAuthentication, aValue);
		}
		
		
		// proprietary-authentication
		// BACnet_SecurityWrapperAuthenticationProprietaryAuthentication

		[BACnetLabel("proprietary-authentication")]
		[BACnetTag(1)]
		[Description("BACnet Type = BACNET_SECURITY_WRAPPER_AUTHENTICATION_PROPRIETARY_AUTHENTICATION")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_SecurityWrapperAuthenticationProprietaryAuthentication ProprietaryAuthentication
		{
			get
			{
				return GetBACnetProprietaryAuthentication();
			}
			set
			{
				SetBACnetProprietaryAuthentication(value);
			}
		}


		public BACnet_SecurityWrapperAuthenticationProprietaryAuthentication GetBACnetProprietaryAuthentication()
		{
			return (BACnet_SecurityWrapperAuthenticationProprietaryAuthentication) GetIndexValue(EnumChoice.ProprietaryAuthentication);
		}
		public BACnet_SecurityWrapperAuthenticationProprietaryAuthentication SetBACnetProprietaryAuthentication()
		{
			return (BACnet_SecurityWrapperAuthenticationProprietaryAuthentication) SetIndexValue(EnumChoice.ProprietaryAuthentication);
		}
		public void SetBACnetProprietaryAuthentication(object aValue)
		{
			 SetIndexValue(EnumChoice.ProprietaryAuthentication, aValue);
		}
		
	}

}
