/*
 * Holds an ArrayOf of BACnet_CharacterString entries under the shared descriptor
 * "ANALOG-VALUE.event-message-texts". Both creation paths bind the instance to a descriptor: the
 * public constructor uses the static AsnType, and NewObjectASN1 on the nested TypeASN1 uses
 * itself. GetBACnetElement fetches an entry by index and casts it, so a null entry stays null.
 */
using System.Net.Sockets;
using BACnetLogger;
using BACnetDataModel;

namespace BACnetDataModel
{
    public class BACnet_AnalogValueEventMessageTexts : ArrayOf
    {
        public BACnet_AnalogValueEventMessageTexts() : this(AsnType)
        {
        }

        protected BACnet_AnalogValueEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1)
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
                return new BACnet_AnalogValueEventMessageTexts(this);
            }
        }
        public static readonly TypeASN1 AsnType = new TypeASN1("ANALOG-VALUE.event-message-texts");
        #endregion

    }

}
