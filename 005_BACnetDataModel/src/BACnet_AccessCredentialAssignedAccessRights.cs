/*
 * A list whose elements are assigned-access-rights values, built on the generic array type with
 * the element descriptor given to its base. The shared AsnType descriptor creates instances
 * through NewObjectASN1, and GetBACnetElement returns an element cast to its concrete type.
 */
using BACnetDataModel;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-CREDENTIAL.assigned-access-rights ::= SEQUENCE (SIZE(0..MAX)) OF BACnetAssignedAccessRights
    /// </summary>
    public class BACnet_AccessCredentialAssignedAccessRights : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-CREDENTIAL.assigned-access-rights");

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
            : base (aClassName, BACnet_AssignedAccessRights.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessCredentialAssignedAccessRights(this); 
            }
        }

        public BACnet_AccessCredentialAssignedAccessRights()
            : this(AsnType)
        {
        }

        protected BACnet_AccessCredentialAssignedAccessRights(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {           
        }

        /// <summary>
        /// The cast relies on the stored elements matching the element descriptor given to the base
        /// in TypeASN1. An element of any other type makes it throw InvalidCastException.
        /// </summary>
        public BACnet_AssignedAccessRights GetBACnetElement(uint aIndex)
        {
            return (BACnet_AssignedAccessRights)GetIndexValue(aIndex);
        }
    }
}
