/*
 * Models an array whose elements are BACnet character strings. The array is tied to one shared
 * static type descriptor, which both the default constructor and the descriptor's factory method
 * use.
 */
namespace BACnetDataModel
{
    using System.ComponentModel.Design;
    using System.Windows.Forms.Design;
    using System.Drawing.Design;
    using System.Xml.Serialization;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;

    public class BACnet_EventLogEventMessageTextsConfig : ArrayOf
    {
        public BACnet_EventLogEventMessageTextsConfig() : this(AsnType) {}
        protected BACnet_EventLogEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        /// <summary>
        /// Casts whatever the base returns at that index. An element of any other type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex) { return (BACnet_CharacterString)GetIndexValue(aIndex); }
        public class TypeASN1 : ArrayOf.TypeASN1
        {
	        public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3) {}
	        public override ObjectASN1 NewObjectASN1() { return new BACnet_EventLogEventMessageTextsConfig(this); }
        }

        /// <summary>
        /// Static readonly, so every instance built by the default constructor shares this one
        /// descriptor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("EVENT-LOG.event-message-texts-config");
    }
}
