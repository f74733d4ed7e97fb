/*
 * Models a three-way choice for a log record's datum: a log status, a confirmed event notification
 * request, or a real-valued time change. The type descriptor registers each alternative under an
 * index, and every typed accessor casts an EnumChoice value to that index before calling the base.
 * Reading passes false to InternalGetSetIndexValue and the parameterless setters pass true; both
 * then cast the returned object to the alternative's type. Setters that take a value delegate to
 * the base's SetIndexValue instead.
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

    public class BACnet_EventLogRecordLogDatum : Choice
    {
        public BACnet_EventLogRecordLogDatum() : this(AsnType) {}
        protected BACnet_EventLogRecordLogDatum(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        /// <summary>
        /// The cast assumes the base returns an object of the LogStatus alternative's type. Any
        /// other type makes the cast throw InvalidCastException.
        /// </summary>
        public BACnet_LogStatus GetBACnetLogStatus() { return (BACnet_LogStatus)GetIndexValue(EnumChoice.LogStatus); }
        public BACnet_ConfirmedEventNotificationRequest GetBACnetNotification() { return (BACnet_ConfirmedEventNotificationRequest)GetIndexValue(EnumChoice.Notification); }
        public BACnet_Real GetBACnetTimeChange() { return (BACnet_Real)GetIndexValue(EnumChoice.TimeChange); }
        /// <summary>
        /// Makes the same base call as SetIndexValue(EnumChoice) but with the flag set to false.
        /// For example, GetIndexValue(EnumChoice.TimeChange) calls InternalGetSetIndexValue(2,
        /// false).
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return InternalGetSetIndexValue((int)aIndex, false); }
        public BACnet_LogStatus SetBACnetLogStatus() { return (BACnet_LogStatus)SetIndexValue(EnumChoice.LogStatus); }
        public void SetBACnetLogStatus(object aValue) { SetIndexValue(EnumChoice.LogStatus, aValue); }
        public BACnet_ConfirmedEventNotificationRequest SetBACnetNotification() { return (BACnet_ConfirmedEventNotificationRequest)SetIndexValue(EnumChoice.Notification); }
        public void SetBACnetNotification(object aValue) { SetIndexValue(EnumChoice.Notification, aValue); }
        public BACnet_Real SetBACnetTimeChange() { return (BACnet_Real)SetIndexValue(EnumChoice.TimeChange); }
        public void SetBACnetTimeChange(object aValue) { SetIndexValue(EnumChoice.TimeChange, aValue); }
        /// <summary>
        /// Returns the object at the index, so the parameterless SetBACnet methods can hand the
        /// caller a typed reference.
        /// </summary>
        public ObjectASN1 SetIndexValue(EnumChoice aIndex) { return InternalGetSetIndexValue((int)aIndex, true); }
        public void SetIndexValue(EnumChoice aIndex, object aValue) { base.SetIndexValue((int)aIndex, aValue); }
        /// <summary>
        /// These values must equal the indices given to AddField in TypeASN1, because the accessors
        /// join the two only through the int cast.
        /// </summary>
        public enum EnumChoice : uint
        {
	        LogStatus = 0,
	        Notification = 1,
	        TimeChange = 2,
        }

        public class TypeASN1 : Choice.TypeASN1
        {
	        public TypeASN1(string aClassName) : base(aClassName)
	        {
		        AddField("LogStatus", 0, BACnet_LogStatus.AsnType);
		        AddField("Notification", 1, BACnet_ConfirmedEventNotificationRequest.AsnType);
		        AddField("TimeChange", 2, BACnet_Real.AsnType);
	        }
	        public override ObjectASN1 NewObjectASN1() { return new BACnet_EventLogRecordLogDatum(this); }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventLogRecord.logDatum");
        /// <summary>
        /// The tag numbers repeat the EnumChoice values. RefreshProperties.All makes a property
        /// grid re-read every property after one of them changes.
        /// </summary>
        [BACnetTag(0)]
        [BACnetLabel("LogStatus")]
        [Description("BACnet Type = BACnet_LogStatus")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LogStatus LogStatus { get { return GetBACnetLogStatus(); } set { SetBACnetLogStatus(value); } }
        [BACnetTag(1)]
        [BACnetLabel("Notification")]
        [Description("BACnet Type = BACnet_ConfirmedEventNotification_Request")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ConfirmedEventNotificationRequest Notification { get { return GetBACnetNotification(); } set { SetBACnetNotification(value); } }
        [BACnetTag(2)]
        [BACnetLabel("TimeChange")]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real TimeChange { get { return GetBACnetTimeChange(); } set { SetBACnetTimeChange(value); } }
    }
}
