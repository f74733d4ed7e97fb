/*
 * Models an array of BACnet timestamps. The static descriptor names the element type and the
 * default constructor binds to it. The descriptor's factory method creates instances bound to
 * whichever descriptor it is called on.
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

    public class BACnet_EventLogEventTimeStamps : ArrayOf
    {
        public BACnet_EventLogEventTimeStamps() : this(AsnType) {}
        protected BACnet_EventLogEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        /// <summary>
        /// The cast assumes the element is a BACnet_TimeStamp, the element type given to the base
        /// descriptor. Anything else throws InvalidCastException.
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(uint aIndex) { return (BACnet_TimeStamp)GetIndexValue(aIndex); }
        public class TypeASN1 : ArrayOf.TypeASN1
        {
	        public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3) {}
	        public override ObjectASN1 NewObjectASN1() { return new BACnet_EventLogEventTimeStamps(this); }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("EVENT-LOG.event-time-stamps");
    }
}
