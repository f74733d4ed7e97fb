/*
 * A sequence-of list whose elements are credential disable reasons, built on the generic
 * SequenceOf base with the disable-reason descriptor as its element type. The shared AsnType
 * descriptor creates instances, and GetBACnetElement returns each element as that enumerated
 * reason type.
 */
using BACnetDataModel;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-CREDENTIAL.reason-for-disable ::= SEQUENCE OF BACnetAccessCredentialDisableReason
    /// </summary>
    public class BACnet_AccessCredentialReasonForDisable : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-CREDENTIAL.reason-for-disable");

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
            : base (aClassName, BACnet_AccessCredentialDisableReason.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessCredentialReasonForDisable(this); 
            }
        }

        public BACnet_AccessCredentialReasonForDisable()
            : this(AsnType)
        {
        }

        protected BACnet_AccessCredentialReasonForDisable(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {           
        }

        /// <summary>
        /// Elements are cast to the disable-reason type, whose GetEnumValue then gives the enum
        /// member. A mismatched element throws on the cast.
        /// </summary>
        public BACnet_AccessCredentialDisableReason GetBACnetElement(uint aIndex)
        {
            return (BACnet_AccessCredentialDisableReason)GetIndexValue(aIndex);
        }
    }
}
