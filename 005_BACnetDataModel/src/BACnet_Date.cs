/*
 * Stores a BACnet date as four bytes: the year as an offset from 1900, the month, the day and the
 * day of week, with 0xFF in any position meaning that field is unspecified. Year, Month, Day and
 * DayOfWeek expose each byte through a lazily created child number whose parent is this date.
 * Reading a property refreshes the child from the bytes. Writing one rebuilds the array and passes
 * it through SetValue, and FireEvent sends an edit made directly on a child back through the
 * matching setter. SetValue accepts range-checked byte arrays padded with 0xFF, text in the
 * ToString format, JSON text, another date, or null. ConditionalEquals and ConditionalCompareTo
 * treat 0xFF as a wildcard, while Equals requires identical bytes.
 */
using System;
using System.Linq;
using System.Globalization;
using System.ComponentModel;


namespace BACnetDataModel
{
    /// <summary>
    /// JSON text handed to SetValue is deserialized into this type, and its value is then copied
    /// into the receiving instance.
    /// </summary>
    [Newtonsoft.Json.JsonObjectAttribute]
    public class BACnet_Date : BACnet_DataType, IConditionalEquatable, IConditionalComparable
    {
        #region Constants
        /// <summary>
        /// These padding and placeholder strings build the fixed-width "YYYY-MM-DD" part of
        /// ToString.
        /// </summary>
        public const string MINUS = "-";
        public const string FOUR_STARTS = "****";
        public const string TWO_STARTS = "**";
        public const string FOUR_ZEROS = "0000";
        public const string TWO_ZEROS = "00";
        /// <summary>
        /// Inclusive ranges enforced by IsValidRangeDateParams; the year byte has no range here
        /// because every value from 0 to 255 maps to 1900..2155.
        /// </summary>
        private const uint MONTH_RANGE_START = 1;
        private const uint MONTH_RANGE_END = 14;
        private const uint DAY_RANGE_START = 1;
        private const uint DAY_RANGE_END = 34;
        private const uint DAY_OF_WEEK_RANGE_START = 1;
        private const uint DAY_OF_WEEK_RANGE_END = 7;
        /// <summary>
        /// Marks an unspecified field; the range checks let it through, and the conditional
        /// comparisons skip any field that holds it.
        /// </summary>
        private const byte EXCEPT_VALUE = 0xFF;
        public static readonly BACnet_Date.TypeASN1 AsnType = new BACnet_Date.TypeASN1("Date");
        /// <summary>
        /// Every field unspecified; BACnet_DateTime uses it for the zero timestamp and for the
        /// check on the way back.
        /// </summary>
        public static readonly BACnet_Date AnyDate = new BACnet_Date(new byte[] { 0xff, 0xff, 0xff, 0xff });
        #endregion Constants

        #region AsnType class
        public class TypeASN1 : BACnet_DataType.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, ApplicationTagChoice.TagDate)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Date(this);
            }
            public override string ToASN1(string aIndent)
            {
                return "DATE";
            }
        }
        #endregion AsnType class

        #region Fields
        /// <summary>
        /// Shared by every instance and taken only when SetValue clears the date.
        /// </summary>
        private static readonly object ObjectToLock = new object();

        /// <summary>
        /// The child objects are views rebuilt from internalValue on every property read, so the
        /// byte array is the only state that matters.
        /// </summary>
        [NonSerialized]
        private BACnet_Unsigned8 uiDay;

        [NonSerialized]
        private BACnet_Unsigned8 uiDayOfWeek;

        [NonSerialized]
        private BACnet_Unsigned8 uiMonth;

        [NonSerialized]
        private BACnet_Unsigned16 uiYear;

        /// <summary>
        /// Layout {year-1900, month, day, dayOfWeek}; null means the date is undefined. SetValue
        /// always stores exactly four bytes.
        /// </summary>
        private byte[] internalValue;

        #endregion Fields

        #region Constructors
        public BACnet_Date() : this(AsnType) { }

        public BACnet_Date(object value)
            : this()
        {
            // Goes through SetValue, so the same range checks and text parsing apply as for any
            // later assignment.
            SetValue(value);
        }

        protected BACnet_Date(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Gets or sets the Day field of the Date (1 - 34).
        /// </summary>
        /// <value>
        /// The Day field of the Date (1 - 34).
        /// 255 indicates that this field is unspecified.
        /// </value>
        /// <exception cref="ValueOutOfRange">Day is less then 1 or greater then 34.</exception>
        [PropertyOrder(2)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public BACnet_Unsigned8 Day
        {
            get
            {
                // The child is created on first access with this date as its parent, which lets
                // its change events reach FireEvent below.
                if (uiDay == null)
                {
                    uiDay = new BACnet_Unsigned8();
                    uiDay.SetParent(this);
                }
                byte[] ba = GetByteArrayValue();
                byte? val = null;
                if (ba != null)
                {
                    val = ba[2];
                }
                // Re-synchronised on every read: an undefined date leaves the child undefined,
                // otherwise it holds byte 2, which can be 0xFF.
                uiDay.SetValue(val);
                return uiDay;
            }
            set
            {
                // An undefined child writes 0xFF. On an undefined date, setting Day to 5 stores
                // {FF, FF, 5, FF}. A value such as 35 is rejected by SetValue and the date stays
                // as it was.
                byte? val = value.GetByteValue();
                // GetByteArrayValue returns a copy, so editing ba here changes nothing until
                // SetValue stores it.
                byte[] ba = GetByteArrayValue() ?? new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
                ba[2] = val ?? 0xFF;
                SetValue(ba);
            }
        }
        /// <summary>
        /// Gets or sets the value of Day of the Week from the Date instance.
        /// </summary>
        /// <value>
        /// The Day of the Week field of the Date (1 - 7).
        /// 255 indicates that this field is unspecified.
        /// </value>
        /// <exception cref="ValueOutOfRange">Value must be between 1 - 7 for Day of the Week.</exception>
        [PropertyOrder(3)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public BACnet_Unsigned8 DayOfWeek
        {
            get
            {
                if (uiDayOfWeek == null)
                {
                    uiDayOfWeek = new BACnet_Unsigned8();
                    uiDayOfWeek.SetParent(this);
                }
                byte[] ba = GetByteArrayValue();
                byte? val = null;
                if (ba != null)
                {
                    val = ba[3];
                }
                // Reads byte 3, following the same refresh rule as Day.
                uiDayOfWeek.SetValue(val);
                return uiDayOfWeek;
            }
            set
            {
                byte? val = value.GetByteValue();
                byte[] ba = GetByteArrayValue() ?? new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
                // Goes through SetValue, which rejects values outside 1..7 unless they are 0xFF.
                ba[3] = val ?? 0xFF;
                SetValue(ba);
            }
        }
        /// <summary>
        /// Gets or sets the Month field of the Date (1 - 14).
        /// </summary>
        /// <value>
        /// The Month field of the Date (1 - 14).
        /// 255 indicates that this field is unspecified.
        /// </value>
        /// <exception cref="ValueOutOfRange">Value must be between 1 - 14 for Month.</exception>
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public BACnet_Unsigned8 Month
        {
            get
            {
                if (uiMonth == null)
                {
                    uiMonth = new BACnet_Unsigned8();
                    uiMonth.SetParent(this);
                }
                byte[] ba = GetByteArrayValue();
                byte? val = null;
                if (ba != null)
                {
                    val = ba[1];
                }
                // Reads byte 1, following the same refresh rule as Day.
                uiMonth.SetValue(val);
                return uiMonth;
            }
            set
            {
                byte? val = value.GetByteValue();
                byte[] ba = GetByteArrayValue() ?? new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
                // Goes through SetValue, which rejects values outside 1..14 unless they are 0xFF.
                ba[1] = val ?? 0xFF;
                SetValue(ba);
            }
        }
        /// <summary>
        /// Gets or sets the Year value used by this instance of the Date class.
        /// </summary>
        /// <value>
        /// The Year value used by the BACnet_Date instance.
        /// </value>
        /// <exception cref="ValueOutOfRange">Year is less then 1900 or greater then 2155.</exception>
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public BACnet_Unsigned16 Year
        {
            get
            {
                if (uiYear == null)
                {
                    uiYear = new BACnet_Unsigned16();
                    uiYear.SetParent(this);
                }
                byte[] ba = GetByteArrayValue();
                byte? val = null;
                if (ba != null)
                {
                    val = ba[0];
                }
                // The child holds the full calendar year: a stored byte of 124 reads as 2024.
                uiYear.SetValue(val == null ? (uint?)null : val + 1900u);
                return uiYear;
            }
            set
            {
                uint year = Convert.ToUInt16(value); 
                // Small values are taken as offsets: 24 becomes 1924, while 2024 is kept as given.
                if (year <= 255)
                {
                    //year given as offset from 1900
                    year += 1900;
                }
                // After the offset step, a value from 256 to 1899 or above 2155 cannot be stored
                // in one byte and throws before the date is modified.
                if (year < 1900 || year > 2155)
                {
                    const uint lowerLimit = 1900;
                    const uint upperLimit = 2155;
                    string exceptionMessage = String.Format("Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Year", year,
                                                            lowerLimit, upperLimit);
                    throw new ValueOutOfRange(exceptionMessage);
                }
                // Example: 2024 becomes the stored byte 124.
                var calculatedYear = year - 1900;
                var actualValue = new BACnet_Unsigned8(calculatedYear);
                byte? val = actualValue.GetByteValue();
                byte[] ba = GetByteArrayValue() ?? new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
                ba[0] = val ?? 0xFF;
                SetValue(ba);
            }
        }
        #endregion Properties

        #region Public Methods
        /// <summary>
        /// Compares year, month, day, then day of week, and the first field where both sides are
        /// specified and different decides the result.
        /// </summary>
        public int ConditionalCompareTo(ObjectASN1 aObject)
        {
            BACnet_Date aDate = aObject as BACnet_Date;
            if (aDate != null)
            {
                byte[] v1 = GetByteArrayValue();
                byte[] v2 = aDate.GetByteArrayValue();
                if (v1 == null || v2 == null)
                {
                    // Undefined dates cannot be ordered, so either side being undefined throws.
                    throw new ArgumentNullException();
                }
                // Example: 2024-**-05 against 2023-06-** compares year bytes 124 and 123 and
                // returns a positive value. ****-06-05 against 2023-06-05 returns 0 because the
                // year is skipped and all other fields match.
                if ((v1[0] != 0xFF) && (v2[0] != 0xFF) && (v1[0] != v2[0]))
                    return v1[0].CompareTo(v2[0]);
                else
                    if ((v1[1] != 0xFF) && (v2[1] != 0xFF) && (v1[1] != v2[1]))
                    return v1[1].CompareTo(v2[1]);
                else
                        if ((v1[2] != 0xFF) && (v2[2] != 0xFF) && (v1[2] != v2[2]))
                    return v1[2].CompareTo(v2[2]);
                else
                            if ((v1[3] != 0xFF) && (v2[3] != 0xFF) && (v1[3] != v2[3]))
                    return v1[3].CompareTo(v2[3]);
                else
                    return 0;
            }
            else
            {
                BACnet_Any aBA = aObject as BACnet_Any;
                if (aBA != null)
                {
                    // Converts the untyped value into a fresh date of this instance's own ASN.1
                    // type and then compares it as a date.
                    var lThisObject = (BACnet_Date)GetTypeASN1().NewObjectASN1();
                    lThisObject.SetValue(aBA);
                    return ConditionalCompareTo(lThisObject);
                }
                else
                {
                    // Only dates and BACnet_Any values can be compared.
                    throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// Wildcard equality: a field counts as matching if either side holds 0xFF.
        /// ****-06-05,Unspecified therefore equals 2023-06-05,Monday.
        /// </summary>
        public bool ConditionalEquals(ObjectASN1 aObject)
        {
            BACnet_Date aDate = aObject as BACnet_Date;
            if (aDate != null)
            {
                byte[] v1 = GetByteArrayValue();
                byte[] v2 = aDate.GetByteArrayValue();
                if (v1 == null || v2 == null)
                {
                    throw new ArgumentNullException();
                }
                if ((v1[0] != 0xFF) && (v2[0] != 0xFF) &&
                    (v1[0] != v2[0])) return false;
                if ((v1[1] != 0xFF) && (v2[1] != 0xFF) &&
                    (v1[1] != v2[1])) return false;
                if ((v1[2] != 0xFF) && (v2[2] != 0xFF) &&
                    (v1[2] != v2[2])) return false;
                if ((v1[3] != 0xFF) && (v2[3] != 0xFF) &&
                    (v1[3] != v2[3])) return false;
                return true;
            }
            else
            {
                BACnet_Any aBA = aObject as BACnet_Any;
                if (aBA != null)
                {
                    var lThisObject = (BACnet_Date)GetTypeASN1().NewObjectASN1();
                    lThisObject.SetValue(aBA);
                    return ConditionalEquals(lThisObject);
                }
                else
                {
                    throw new ArgumentException();
                }
            }
        }


        /// <summary>
        /// Strict equality: 0xFF matches only 0xFF, so a wildcard date equals only another date
        /// with the same wildcards.
        /// </summary>
        public override bool Equals(object obj)
        {
            BACnet_Date val = obj as BACnet_Date;
            if (val != null)
            {
                byte[] value = GetByteArrayValue();
                byte[] value2 = val.GetByteArrayValue();
                if (value == null || value2 == null)
                {
                    return value == value2;
                }
                else
                {
                    for (int i = 0; i < 4; i++)
                    {
                        if (value[i] != value2[i])
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// A change raised by one of the child views is copied into the byte array through the
        /// matching property setter; only changes raised by this date itself are passed up to the
        /// base class.
        /// </summary>
        public override void FireEvent(ObjectASN1 aObject, ObjectASN1 aArrayObject, ObjectASN1 aInitialObject)
        {
            if (aInitialObject != (ObjectASN1)this)
            {
                if (aInitialObject == (ObjectASN1)uiYear)
                {
                    Year = uiYear;
                }
                if (aInitialObject == (ObjectASN1)uiMonth)
                {
                    Month = uiMonth;
                }
                if (aInitialObject == (ObjectASN1)uiDay)
                {
                    Day = uiDay;
                }
                if (aInitialObject == (ObjectASN1)uiDayOfWeek)
                {
                    DayOfWeek = uiDayOfWeek;
                }
            }
            else
            {
                base.FireEvent(aObject, aArrayObject, aInitialObject);
            }
        }
        /// <summary>
        /// Gets the day.
        /// </summary>
        /// <returns>the day</returns>
        public byte GetDay()
        {
            var value = GetByteArrayValue();
            if (value == null)
            {
                throw new SystemException("DATE.GetDay - Value undefined");
            }
            // Returns the raw byte, which is 0xFF when the day is unspecified.
            return value[2];
        }

        /// <summary>
        /// Gets the day of week.
        /// </summary>
        /// <returns>Day of week</returns>
        public byte GetDayOfWeek()
        {
            var value = GetByteArrayValue();
            if (value == null)
            {
                throw new SystemException("DATE.GetDayOfWeek - Value undefined");
            }
            // Returns the raw byte, 1 for Monday through 7 for Sunday, or 0xFF.
            return value[3];
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Gets the month.
        /// </summary>
        /// <returns>the month</returns>
        public byte GetMonth()
        {
            var value = GetByteArrayValue();
            if (value == null)
            {
                throw new SystemException("DATE.GetMonth - Value undefined");
            }
            // Returns the raw byte, which is 0xFF when the month is unspecified.
            return value[1];
        }

        /// <summary>
        /// Gets the year.
        /// </summary>
        /// <returns>the year</returns>
        public byte GetYear()
        {
            var value = GetByteArrayValue();
            if (value == null)
            {
                throw new SystemException("DATE.GetYear - Value undefined");
            }
            // Returns the stored offset rather than the calendar year: 124 for 2024, or 0xFF when
            // unspecified.
            return value[0];
        }

        /// <summary>
        /// Renders the value of this object as a String.
        /// </summary>
        /// <returns>The value of this object.</returns>
        public override string ToString()
        {
            var value = GetByteArrayValue();
            if (value == null)
            {
                return CommonResources.VALUE_NOT_DEFINED_S;
            }
            // Each part is zero-padded and cut to its width: {124, 6, 5, 3} renders as
            // "2024-06-05,Wednesday", and an all-0xFF date renders as "****-**-**,Unspecified".
            string year = value[0] == 0xFF ? FOUR_STARTS : FOUR_ZEROS + (value[0] + 1900).ToString(CultureInfo.InvariantCulture);
            year = year.Substring(year.Length - 4);
            string month = value[1] == 0xFF ? TWO_STARTS : TWO_ZEROS + value[1].ToString(CultureInfo.InvariantCulture);
            month = month.Substring(month.Length - 2);
            string day = value[2] == 0xFF ? TWO_STARTS : TWO_ZEROS + value[2].ToString(CultureInfo.InvariantCulture);
            day = day.Substring(day.Length - 2);
            return year + MINUS + month + MINUS + day + "," + GetDayOfWeekFromNum(value[3]);
        }
        #endregion Methods

        #region Overriden Methods
        public byte[] GetByteArrayValue()
        {
            return GetValue() as byte[];
        }

        public override object GetValue()
        {
            if (internalValue == null)
                return null;
            else
            {
                // Returns a copy so that callers, including the property setters, cannot change
                // the stored bytes without going through SetValue.
                byte[] val = new byte[4];
                Buffer.BlockCopy(internalValue, 0, val, 0, 4);
                return val;
            }
        }
        public override bool IsValid()
        {
            return internalValue != null;
        }
        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                // Clearing an already undefined date returns early, so no change event is raised.
                lock (ObjectToLock)
                {
                    if (internalValue == null)
                    {
                        return;
                    }
                    internalValue = null;
                    FireEvent();
                }
                return;
            }
            var baValue = aObject as byte[];
            if (baValue != null)
            {
                byte[] oldBaValue = internalValue;
                // Range checks run before the buffer is reset, so a rejected array leaves the
                // date as it was.
                IsValidRangeDateParams(baValue);

                // Starts from all-unspecified, so a shorter input leaves the remaining fields
                // wildcarded: {124, 6} is stored as {124, 6, FF, FF}. Bytes past the fourth are
                // ignored.
                internalValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };

                Buffer.BlockCopy(baValue, 0, internalValue, 0, baValue.Length < internalValue.Length ? baValue.Length : internalValue.Length);
                bool changed;
                if (oldBaValue == null || internalValue == null)
                {
                    // True when exactly one side is null, which here means the date was undefined
                    // before this call.
                    changed = oldBaValue == null ^ internalValue == null;
                }
                else
                {
                    changed = !Equals(oldBaValue);
                }
                if (changed)
                {
                    FireEvent();
                }
                return;
            }
            var strValue = aObject as string;
            if (strValue != null)
            {
                // The undefined marker clears the date; the JSON branch below copies the value of
                // a deserialized date.
                if(strValue == CommonResources.VALUE_NOT_DEFINED_S)
                {
                    SetValue(null);
                }
                else if(CommonResources.IsJsonString(strValue))
                {
                    // Removes the type-marker prefix so that the rest deserializes as a plain date
                    // object.
                    if (strValue.StartsWith("{\"StringType\":\"JSONString\",", StringComparison.Ordinal))
                    {
                        strValue = strValue.Replace("{\"StringType\":\"JSONString\",", "{");
                    }
                    var date = Newtonsoft.Json.JsonConvert.DeserializeObject<BACnet_Date>(strValue);
                    SetValue(date.GetValue());
                }
                else
                {
                    try
                    {
                        //Val1: 'YYYY'- max 2155
                        //Val2: 'MM'- 1..14
                        //Val3: 'DD' 1..34
                        //Val4: ',Monday'...',Sunday'
                        var arrStrVals = strValue.Split(',');
                        // Expected text is "YYYY-MM-DD,Weekday". Example: "2024-06-05,Wednesday"
                        // gives {124, 6, 5, 3}.
                        var ddateDate = arrStrVals[0].Split('-');

                        var value = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
                        uint ui;
                        // A part that does not parse as a number, such as "****" or "**", leaves
                        // its byte at 0xFF.
                        if (UInt32.TryParse(ddateDate[0], out ui))
                            value[0] = (byte)(ui - 1900);
                        if (UInt32.TryParse(ddateDate[1], out ui))
                            value[1] = (byte)ui;
                        if (UInt32.TryParse(ddateDate[2], out ui))
                            value[2] = (byte)ui;
                        // Text without a comma, or with fewer than three dash-separated parts,
                        // throws an index error here, which the catch below handles.
                        value[3] = (GetDayOfWeekFromStr(arrStrVals[1]));
                        SetValue(value);
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including a range error raised by SetValue, is logged and
                        // leaves the date undefined instead of propagating.
                        BACnetLogger.Logger.WriteLog(ex.Message);
                        this.SetValue(null);
                    }
                }
               
                return;
            }
            var sequenceValue = aObject as BACnet_Date;
            if (sequenceValue != null)
            {
                // Copies the other date's four bytes, so the same range checks and change
                // detection apply.
                SetValue(sequenceValue.GetValue());
                return;
            }
            base.SetValue(aObject);
        }
        #endregion Overriden Methods
        /// <summary>
        /// Throws ValueOutOfRange for a month, day or day of week that is out of range and not
        /// 0xFF; null or empty input passes unchecked.
        /// </summary>
        private void IsValidRangeDateParams(byte[] byteArrayDate)
        {
            if (byteArrayDate == null || byteArrayDate.Length == 0)
                return;
            var index = 0;
            // index reaches 2, 3 and 4 in turn, so each test reads a byte only when the array is
            // long enough to contain it; a two-byte array has only its month checked.
            ++index;

            //month
            if (++index <= byteArrayDate.Length && (byteArrayDate[1] < MONTH_RANGE_START || byteArrayDate[1] > MONTH_RANGE_END) && byteArrayDate[1] != EXCEPT_VALUE)
            {
                string msg = String.Format("Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Month", byteArrayDate[1], MONTH_RANGE_START, MONTH_RANGE_END);
                throw new ValueOutOfRange(msg);
            }

            //day
            if (++index <= byteArrayDate.Length && (byteArrayDate[2] < DAY_RANGE_START || byteArrayDate[2] > DAY_RANGE_END) && byteArrayDate[2] != EXCEPT_VALUE)
            {
                string msg = String.Format("Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Day Of Month", byteArrayDate[2], DAY_RANGE_START, DAY_RANGE_END);
                throw new ValueOutOfRange(msg);
            }

            //day of week
            if (++index <= byteArrayDate.Length && (byteArrayDate[3] < DAY_OF_WEEK_RANGE_START || byteArrayDate[3] > DAY_OF_WEEK_RANGE_END) && byteArrayDate[3] != EXCEPT_VALUE)
            {
                string msg = String.Format("Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Day Of Week", byteArrayDate[3], DAY_OF_WEEK_RANGE_START, DAY_OF_WEEK_RANGE_END);
                throw new ValueOutOfRange(msg);
            }


        }
        /// <summary>
        /// Any value outside 1..7, including 0xFF, renders as "Unspecified".
        /// </summary>
        private string GetDayOfWeekFromNum(byte dow)
        {
            string retVal = "Unspecified";

            switch (dow)
            {
                case 1:
                    retVal = "Monday";
                    break;
                case 2:
                    retVal = "Tuesday";
                    break;
                case 3:
                    retVal = "Wednesday";
                    break;
                case 4:
                    retVal = "Thursday";
                    break;
                case 5:
                    retVal = "Friday";
                    break;
                case 6:
                    retVal = "Saturday";
                    break;
                case 7:
                    retVal = "Sunday";
                    break;
                default:
                    retVal = "Unspecified";
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Reverse of GetDayOfWeekFromNum: an unknown name yields 0xFF, so parsing falls back to an
        /// unspecified day of week instead of failing.
        /// </summary>
        private byte GetDayOfWeekFromStr(string dow)
        {
            byte retVal = 0;

            retVal = EXCEPT_VALUE;
            // Surrounding spaces and letter case are ignored, so " MONDAY" maps to 1.
            switch (dow.Trim().ToLower())
            {
                case "monday":
                    retVal = 1;
                    break;
                case "tuesday":
                    retVal = 2;
                    break;
                case "wednesday":
                    retVal = 3;
                    break;
                case "thursday":
                    retVal = 4;
                    break;
                case "friday":
                    retVal = 5;
                    break;
                case "saturday":
                    retVal = 6;
                    break;
                case "sunday":
                    retVal = 7;
                    break;
                default:
                    retVal = EXCEPT_VALUE;
                    break;
            }

            return retVal;
        }
    }
}
