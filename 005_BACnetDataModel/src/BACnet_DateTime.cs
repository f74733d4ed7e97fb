/*
 * Pairs a BACnet_Date and a BACnet_Time as the two fields of an ASN.1 sequence, reached by the
 * positions 0 and 1 named in EnumChoice. The properties and the Set methods write into the
 * existing child objects instead of replacing them. Conversions from a .NET DateTime and from a
 * Unix-seconds timestamp fill the date bytes (year offset 1900, day of week 1 to 7 starting
 * Monday) and the time bytes (hour, minute, second, hundredths); ToUtcTimestamp converts back.
 * SetValue also parses the comma-separated text that ToString produces.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using Newtonsoft.Json;


namespace BACnetDataModel
{
    /// <summary>
    /// Class BACnet_DateTime
    /// </summary>
    [Newtonsoft.Json.JsonObjectAttribute]
    public class BACnet_DateTime : Sequence
    {
        /// <summary>
        /// These values are the field positions, in the order the descriptor registers the fields
        /// with AddField.
        /// </summary>
        public enum EnumChoice : uint
        { 
           Date = 0,
           Time = 1,
        }
        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Date must be added first and Time second so that positions 0 and 1 line up with
                // EnumChoice.
                AddField("Date", null, BACnet_Date.AsnType, false);
                AddField("Time", null, BACnet_Time.AsnType, false);

            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DateTime(this);
            }
        }
        public static readonly BACnet_DateTime.TypeASN1 AsnType = new BACnet_DateTime.TypeASN1("BACnetDateTime");
        public BACnet_DateTime() : this(AsnType) { }
        protected BACnet_DateTime(TypeASN1 aTypeASN1) : base(aTypeASN1) { }


        [BACnetLabel("Date")]

        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Date")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Date Date
        {
            get
            {
                return GetBACnetDate();
            }
            set
            {
                SetBACnetDate(value);
            }
        }

        [BACnetLabel("Time")]

        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Time")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time Time
        {
            get
            {
                return GetBACnetTime();
            }
            set
            {
                SetBACnetTime(value);
            }
        }



        /// <summary>
        /// Gets the date BACnet property.
        /// </summary>
        /// <returns>the date property</returns>
        public BACnet_Date GetBACnetDate() { return (BACnet_Date)GetIndexValue(EnumChoice.Date); }
        /// <summary>
        /// Gets the time BACnet property.
        /// </summary>
        /// <returns>the time property</returns>
        public BACnet_Time GetBACnetTime() { return (BACnet_Time)GetIndexValue(EnumChoice.Time); }
        /// <summary>
        /// Gets the index value.
        /// </summary>
        /// <param name="aIndex">the index</param>
        /// <returns>the index value</returns>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return InternalGetIndexValue((int)aIndex); }
        /// <summary>
        /// Sets the date BACnet property.
        /// </summary>
        /// <param name="aValue">the date property</param>
        public void SetBACnetDate(Object aValue) { SetIndexValue(EnumChoice.Date, aValue); }
        /// <summary>
        /// Sets the time BACnet property.
        /// </summary>
        /// <param name="aValue">the time property</param>
        public void SetBACnetTime(Object aValue) { SetIndexValue(EnumChoice.Time, aValue); }
        /// <summary>
        /// Sets the index object value.
        /// </summary>
        /// <param name="aIndex">the index</param>
        /// <param name="aValue">the object</param>
        public void SetIndexValue(EnumChoice aIndex, Object aValue) { InternalGetIndexValue((int)aIndex).SetValue(aValue); }
        /// <summary>
        /// Copies the given values into this instance's own date and time children; the arguments
        /// themselves are not kept.
        /// </summary>
        public BACnet_DateTime(BACnet_Date aDate, BACnet_Time aTime) : this() { SetBACnetDate(aDate); SetBACnetTime(aTime); }
        public void FromUtcDateTime(DateTime utc)
        {
            // The DateTime's Kind is not examined, and its fields are used exactly as given.
            var date = new[] { (byte)(utc.Year - 1900), (byte)utc.Month, (byte)utc.Day,(byte)((int)utc.DayOfWeek)};


            // .NET numbers Sunday as 0 while the date format uses 7, so Monday..Saturday keep 1..6
            // and Sunday becomes 7.
            if(date[3]==0)
            {
                date[3] = 7;
            }
            SetBACnetDate(date);
            // The time's last byte is in hundredths, so 999 milliseconds becomes 99.
            var time = new[] { (byte)utc.Hour, (byte) utc.Minute, (byte) utc.Second, (byte) (utc.Millisecond/10) };
            SetBACnetTime(time);
        }
        public void FromUtcTimestamp(uint aUtcTimestamp)
        {
            // Both 0 and the maximum value mean no timestamp, so both fields are set to
            // all-unspecified.
            if (aUtcTimestamp == 0 || aUtcTimestamp == uint.MaxValue)
            {
                GetBACnetDate().SetValue(BACnet_Date.AnyDate);
                GetBACnetTime().SetValue(BACnet_Time.AnyTime);
            }
            else
            {
                DateTime date = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // Whole seconds since 1970-01-01 UTC: 86400 becomes 1970-01-02 00:00:00, a Friday,
                // giving date {70, 1, 2, 5} and time {0, 0, 0, 0}.
                date += new TimeSpan(aUtcTimestamp * TimeSpan.TicksPerSecond);
                FromUtcDateTime(date);
            }
        }
        /// <summary>
        /// Gets standard UTC timestamp
        /// </summary>
        public uint ToUtcTimestamp()
        {
            byte[] dateBytes = GetBACnetDate().GetByteArrayValue();
            byte[] timeBytes = GetBACnetTime().GetByteArrayValue();
            // A fully wildcarded date or time yields 0, the same value that FromUtcTimestamp maps
            // back to the wildcards.
            if (GetBACnetDate().Equals(BACnet_Date.AnyDate) || GetBACnetTime().Equals(BACnet_Time.AnyTime))
            {
                //timestamp = 0 is the default.  Otherwise, if date isn't specified, the assigned utc time is wrong.  
                return 0;
            }
            DateTime utc = new DateTime(
                dateBytes[0] + 1900,
                dateBytes[1],
                dateBytes[2],
                timeBytes[0],
                timeBytes[1],
                timeBytes[2],
                timeBytes[3]*10,
                DateTimeKind.Utc);
            // Example: date {70, 1, 2, 5} with time {0, 0, 0, 0} gives 86400. Hundredths become
            // milliseconds, which the whole-second cast then drops.
            TimeSpan total = utc - new DateTime(1970, 1, 1);
            return (uint)total.TotalSeconds;
        }
        /// <summary>
        /// Renders the value of this object as a string
        /// </summary>
        /// <returns>The value of this object as a string</returns>
        public override string ToString()
        {
            return Date.ToString() + ", " + Time.ToString();
        }

        public override void SetValue(object aObject)
        {
            // Assigning the instance to itself is ignored.
            if (aObject == this)
            {
                return;
            }

            var value = aObject as string;
            if (value != null)
            {
                switch (value)
                {
                    case CommonResources.VALUE_NOT_DEFINED_S:
                        SetValue(null);
                        break;
                    default:
                        {
                            if (CommonResources.IsJsonString(value))
                                base.SetValue(aObject);
                            else
                            {
                                //Format: 'Date','Time'
                                var arrayDateTime = value.Split(',');
                                // Text with no comma clears both parts.
                                if (arrayDateTime.Length < 2)
                                {
                                    Date.SetValue(null);
                                    Time.SetValue(null);
                                }
                                else
                                {

                                    if (arrayDateTime[0].Equals(CommonResources.VALUE_NOT_DEFINED_S))
                                    {
                                        Date.SetValue(null);
                                    }
                                    else
                                    {
                                        // The date text itself contains a comma
                                        // ("2024-06-05,Wednesday"), so the first two pieces are
                                        // rejoined before they are passed to the date.
                                        string dtFormat = arrayDateTime[0] + "," + arrayDateTime[1];
                                        Date.SetValue(dtFormat);
                                    }

                                    // With only two pieces the second one was used as the weekday,
                                    // so the time is set from it only when the date failed to
                                    // parse; otherwise the time is cleared.
                                    if (arrayDateTime.Length == 2)
                                    {
                                        Time.SetValue(Date.GetValue() != null ? null : arrayDateTime[1]);
                                    }
                                    else
                                    {
                                        // With three pieces, as in the text ToString produces, the
                                        // third piece is the time.
                                        Time.SetValue(arrayDateTime[2]);
                                    }
                                }
                            }
                        }
                    break;
                }
                return;
            }
            var sequenceValue = aObject as Sequence;
            if (sequenceValue != null)
            {
                // Another sequence is copied through its GetValue result, which is then handled by
                // this same method.
                SetValue(sequenceValue.GetValue());
                return;
            }
            base.SetValue(aObject);
        }
    } 
}
