/*
 * Models a two-field sequence that pairs a disable value with an authentication factor, each under
 * its own context tag. The TypeASN1 constructor adds both fields. The typed properties, the
 * GetBACnet and SetBACnet helpers and the enum-keyed index methods all reach a field by casting an
 * EnumChoice value to an int position. Writes call SetValue on the object found at that position.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	#region "Header"
	public class BACnet_CredentialAuthenticationFactor : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetCredentialAuthenticationFactor");

		public BACnet_CredentialAuthenticationFactor() : 
				this(AsnType)
		{
		}

		protected BACnet_CredentialAuthenticationFactor(TypeASN1 aTypeASN1) : 
				base(aTypeASN1)
		{
		}

		//             {
		//               name              "AuthenticationFactor",
		//               context-tag       1,
		//               type-name         BACnet-Authentication-Factor
		//             }

		[BACnetTag(1)]
		[BACnetLabel("AuthenticationFactor")]
		[PropertyOrder(1)]
		[Description("BACnet Type = BACnet_AuthenticationFactor")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_AuthenticationFactor AuthenticationFactor
		{
			// This property is declared before Disable, but PropertyOrder 1 lists it after
			// Disable, whose order is 0.
			get
			{
				return (GetBACnetAuthenticationFactor());
			}

			set
			{
				SetBACnetAuthenticationFactor(value);
			}
		}

		//             {
		//               name              "Disable",
		//               context-tag       0,
		//               type-name         BACnet-Access-Authentication-Factor-Disable
		//             }

		[BACnetTag(0)]
		[BACnetLabel("Disable")]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_AccessAuthenticationFactorDisable")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_AccessAuthenticationFactorDisable Disable
		{
			get
			{
				return (GetBACnetDisable());
			}

			set
			{
				SetBACnetDisable(value);
			}
		}

		public BACnet_AuthenticationFactor GetBACnetAuthenticationFactor()
		{
			// The cast throws if the slot holds an object of another class.
			return ((BACnet_AuthenticationFactor)GetIndexValue(EnumChoice.AuthenticationFactor));
		}

		public BACnet_AccessAuthenticationFactorDisable GetBACnetDisable()
		{
			return ((BACnet_AccessAuthenticationFactorDisable)GetIndexValue(EnumChoice.Disable));
		}

		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The double cast turns Disable into position 0 and AuthenticationFactor into position
			// 1.
			return (InternalGetIndexValue((int)(uint)aIndex));
		}

		public void SetBACnetAuthenticationFactor(object aValue)
		{
			SetIndexValue(EnumChoice.AuthenticationFactor, aValue);
		}

		public void SetBACnetDisable(object aValue)
		{
			SetIndexValue(EnumChoice.Disable, aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// The new value is passed to SetValue on the field object already at that position, so
			// conversion of the input is left to the field's own type.
			InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
		}

		/// <summary>
		/// These numbers act both as field positions and as context tags, so they must match the
		/// numbers passed to AddField below.
		/// </summary>
		public enum EnumChoice : uint
		{
			Disable = 0,
			AuthenticationFactor = 1,
		}

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(String aClassName) : 
					base(aClassName)
			{
				// Fields are added as Disable at 0 and then AuthenticationFactor at 1. Any change
				// here must be made in step with EnumChoice.
				AddField("Disable", 0, BACnet_AccessAuthenticationFactorDisable.AsnType, false);
				AddField("AuthenticationFactor", 1, BACnet_AuthenticationFactor.AsnType, false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return (new BACnet_CredentialAuthenticationFactor(this));
			}
		}
	}
	#endregion
}
