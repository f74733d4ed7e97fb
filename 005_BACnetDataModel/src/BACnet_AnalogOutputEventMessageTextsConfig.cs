/*
 * Wraps an ArrayOf whose elements use the BACnet_CharacterString descriptor and ties it to the
 * shared type named "ANALOG-OUTPUT.event-message-texts-config". Instances come from the public
 * constructor, which passes the static AsnType, or from NewObjectASN1 on the nested TypeASN1.
 * GetBACnetElement returns an entry by index, cast to BACnet_CharacterString.
 */
using System.Net.Sockets;
using BACnetLogger;
using BACnetDataModel;

namespace BACnetDataModel
{
    public class BACnet_AnalogOutputEventMessageTextsConfig : ArrayOf
    {
        public BACnet_AnalogOutputEventMessageTextsConfig() : this(AsnType)
        {
        }

        protected BACnet_AnalogOutputEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1)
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
                return new BACnet_AnalogOutputEventMessageTextsConfig(this);
            }
        }
        public static readonly TypeASN1 AsnType = new TypeASN1("ANALOG-OUTPUT.event-message-texts-config");
        #endregion

    }

}
