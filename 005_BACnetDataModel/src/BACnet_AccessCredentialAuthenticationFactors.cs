/*
 * Wraps an array of credential authentication factors on the generic array base. The base is given
 * the factor descriptor as its element type and null as its third argument, where the three-text
 * lists pass 3. One shared AsnType descriptor creates instances, and GetBACnetElement hands back
 * elements cast to the factor type.
 */
using BACnetDataModel;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-CREDENTIAL.authentication-factors ::= ARRAY [1..max-authentication-factors] OF
    ///       BACnetCredentialAuthenticationFactor
    /// </summary>
    public class BACnet_AccessCredentialAuthenticationFactors : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-CREDENTIAL.authentication-factors");

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
            : base (aClassName, BACnet_CredentialAuthenticationFactor.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessCredentialAuthenticationFactors(this); 
            }
        }

        public BACnet_AccessCredentialAuthenticationFactors()
            : this(AsnType)
        {
        }

        protected BACnet_AccessCredentialAuthenticationFactors(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {           
        }

        /// <summary>
        /// Because of the cast, a stored element of any other type raises InvalidCastException, so
        /// the elements must be of the factor type named in TypeASN1.
        /// </summary>
        public BACnet_CredentialAuthenticationFactor GetBACnetElement(uint aIndex)
        {
            return (BACnet_CredentialAuthenticationFactor)GetIndexValue(aIndex);
        }
    }
}
