/*
 * A sequence-of list of authorization exemptions, built on the generic SequenceOf base. The base
 * receives the exemption descriptor as its element type and null as its third argument. The shared
 * AsnType descriptor creates instances through NewObjectASN1, and GetBACnetElement returns
 * elements typed as exemptions.
 */
using BACnetDataModel;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-CREDENTIAL.authorization-exemptions ::= SEQUENCE OF BACnetAuthorizationExemption
    /// </summary>
    public class BACnet_AccessCredentialAuthorizationExemptions : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-CREDENTIAL.authorization-exemptions");

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
            : base (aClassName, BACnet_AuthorizationExemption.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessCredentialAuthorizationExemptions(this); 
            }
        }

        public BACnet_AccessCredentialAuthorizationExemptions()
            : this(AsnType)
        {
        }

        protected BACnet_AccessCredentialAuthorizationExemptions(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {           
        }

        /// <summary>
        /// The index is passed to the base unchanged, and the cast throws if the element there is
        /// not an exemption.
        /// </summary>
        public BACnet_AuthorizationExemption GetBACnetElement(uint aIndex)
        {
            return (BACnet_AuthorizationExemption)GetIndexValue(aIndex);
        }
    }
}
