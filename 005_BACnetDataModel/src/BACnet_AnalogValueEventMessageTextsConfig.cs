/*
 * Holds an ArrayOf of BACnet_CharacterString entries bound to the descriptor
 * "ANALOG-VALUE.event-message-texts-config". The static AsnType is created once and reused by the
 * public constructor, and the nested TypeASN1 builds new instances through NewObjectASN1.
 * GetBACnetElement casts an indexed entry and throws InvalidCastException if it holds another
 * type.
 */
using System.Net.Sockets;
using BACnetLogger;
using BACnetDataModel;

namespace BACnetDataModel
{
    public class BACnet_AnalogValueEventMessageTextsConfig : ArrayOf
    {
        public BACnet_AnalogValueEventMessageTextsConfig() : this(AsnType)
        {
        }

        protected BACnet_AnalogValueEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }
        #region ASN1 type

        public class TypeASN1 : ArrayOf.TypeASN1
        {

            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AnalogValueEventMessageTextsConfig(this);
            }
        }
        public static readonly TypeASN1 AsnType = new TypeASN1("ANALOG-VALUE.event-message-texts-config");
        #endregion

    }

}
