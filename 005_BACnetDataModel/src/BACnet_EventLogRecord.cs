/*
 * Models a two-field sequence that pairs a date-time stamp with a log datum. The type descriptor
 * registers each field under a numeric index. The typed getters, the setters and the
 * designer-visible properties all reach a field by casting an EnumChoice value to that index.
 * Writing goes to the field object already held at the index, which takes the new value through
 * its own SetValue.
 */
namespace BACnetDataModel
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms.Design;
    using System.Drawing.Design;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;

    public class BACnet_EventLogRecord : Sequence
    {
        public BACnet_EventLogRecord() : this(AsnType) {}
        protected BACnet_EventLogRecord(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        public BACnet_EventLogRecordLogDatum GetBACnetLogDatum() { return (BACnet_EventLogRecordLogDatum)GetIndexValue(EnumChoice.LogDatum); }
        public BACnet_DateTime GetBACnetTimestamp() { return (BACnet_DateTime)GetIndexValue(EnumChoice.Timestamp); }
        /// <summary>
        /// Maps the enum to the int index registered by AddField. For example, EnumChoice.LogDatum
        /// is 1, which reaches the field added as "LogDatum" with index 1.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return InternalGetIndexValue((int)aIndex); }
        public void SetBACnetLogDatum(object aValue) { SetIndexValue(EnumChoice.LogDatum, aValue); }
        public void SetBACnetTimestamp(object aValue) { SetIndexValue(EnumChoice.Timestamp, aValue); }
        /// <summary>
        /// Does not replace the held field object: it fetches that object by index and lets it take
        /// aValue through SetValue.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue) { InternalGetIndexValue((int)aIndex).SetValue(aValue); }
        /// <summary>
        /// These values must stay equal to the indices passed to AddField below, because the two
        /// are joined only by the cast to int.
        /// </summary>
        public enum EnumChoice : uint
        {
	        Timestamp = 0,
	        LogDatum = 1,
        }

        public class TypeASN1 : Sequence.TypeASN1
        {
	        public TypeASN1(string aClassName) : base(aClassName)
	        {
		        AddField("Timestamp", 0, BACnet_DateTime.AsnType, false);
		        AddField("LogDatum", 1, BACnet_EventLogRecordLogDatum.AsnType, false);
	        }
	        public override ObjectASN1 NewObjectASN1() { return new BACnet_EventLogRecord(this); }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventLogRecord");
        /// <summary>
        /// RefreshProperties.All makes a property grid refresh every property after this one
        /// changes. The tag and order numbers match the field index.
        /// </summary>
        [BACnetTag(1)]
        [BACnetLabel("LogDatum")]
        [Description("BACnet Type = BACnet_EventLogRecord_logDatum")]
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventLogRecordLogDatum LogDatum { get { return GetBACnetLogDatum(); } set { SetBACnetLogDatum(value); } }
        [BACnetTag(0)]
        [BACnetLabel("Timestamp")]
        [Description("BACnet Type = BACnet_DateTime")]
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime Timestamp { get { return GetBACnetTimestamp(); } set { SetBACnetTimestamp(value); } }
    }
}
