/*
 * Models a list whose elements are BACnet_KeyIdentifier values. TypeASN1 names the element type
 * and creates instances bound to itself, and AsnType is the shared descriptor used by the public
 * constructor.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace BACnetDataModel
{
	public class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKeyKnownKeys : SequenceOf
	{
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKeyKnownKeys() : this(AsnType)
		{
		}

		protected BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKeyKnownKeys(TypeASN1 aTypeASN1) : base (aTypeASN1)
		{
		}

		// Sequence Of BACnet_KeyIdentifier
		public BACnet_KeyIdentifier GetBACnetElement (uint aIndex)
		{
			// The element type is fixed by the BACnet_KeyIdentifier.AsnType given to the base
			// descriptor, which is what this cast depends on.
			return(BACnet_KeyIdentifier)GetIndexValue (aIndex);
		}

		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.security-response.response-parameters.incorrect-key.known-keys");
		public class TypeASN1 : SequenceOf.TypeASN1
		{
			/// <summary>
			/// The third argument to the base descriptor is passed as null.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_KeyIdentifier.AsnType, null)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKeyKnownKeys(this);
			}
		}
	} // End of class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKeyKnownKeys
} // End of namespace BACnetDataModel
