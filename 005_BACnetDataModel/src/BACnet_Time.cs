using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using static BACnetDataModel.CommonResources;

namespace BACnetDataModel
{
    /// <summary>
    ///   <para>The BACnet_Time type represents a time of day and corresponds to the X.680 standard </para>
    ///   <para> Time ::= OCTET STRING (SIZE(4)) -- hours, minutes, seconds, hundredths</para>
    ///   <para> Each byte is encoded  as an unsigned binary number</para>  
    ///   <para> Any hours > 23 or minutes > 59 means that the field is unspecified </para>  
    ///   <para> Any seconds > 59 or hundredths > 99 means that the field is unspecified </para>  
    /// </summary>
    [JsonObject]
    public class BACnet_Time : BACnet_DataType, IConditionalEquatable, IConditionalComparable
    {
        /// <summary>
        ///   <para> Time asn.1 </para>  
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("Time");

        /// <summary>
        ///   <para> Any time </para>  
        /// </summary>
        public static readonly BACnet_Time AnyTime = new BACnet_Time(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF });

        /// <summary>
        ///   <para> Time string expression -- four stars</para>  
        /// </summary>
        public const string FOUR_STARTS = "****";

        /// <summary>
        ///   <para> Time string expression -- minus</para>  
        /// </summary>
        public const string MINUS = "-";

        /// <summary>
        ///   <para> Time string expression -- two stars</para>  
        /// </summary>
        public const string TWO_STARTS = "**";

        /// <summary>
        ///   <para> Time string expression -- four zeros</para>  
        /// </summary>
        public const string FOUR_ZEROS = "0000";

        /// <summary>
        ///   <para> Time string expression -- two zeros</para>  
        /// </summary>
        public const string TWO_ZEROS = "00";

        /// <summary>
        /// Static, so one lock object is shared by every BACnet_Time instance. Only the clearing
        /// branch of SetValue takes it.
        /// </summary>
        private static readonly object ObjectToLock = new object();
        /// <summary>
        /// Cached child objects handed out by the field properties. Each is created on first read
        /// and parented to this time, so its change events reach FireEvent.
        /// </summary>
        private BACnet_Unsigned8 uiHours;
        private BACnet_Unsigned8 uiHundreds;
        private BACnet_Unsigned8 uiMinutes;
        private BACnet_Unsigned8 uiSeconds;
        /// <summary>
        /// Null means undefined. Otherwise it always holds exactly four bytes, each either in range
        /// or 0xFF, because the byte[] branch of SetValue is the only place a value is stored and
        /// it rejects out-of-range bytes before copying.
        /// </summary>
        private byte[] internalValue;
        /// <summary>
        ///   <para>Constructor</para>
        /// </summary>
        public BACnet_Time() : this(AsnType)
        {
        }

        /// <summary>
        ///   <para>Constructor</para>
        /// </summary>
        /// <param name="value"></param>
        public BACnet_Time(object value) : this()
        {
            // Chains through the parameterless constructor, so the instance uses the shared
            // AsnType.
            SetValue(value);
        }

        /// <summary>
        ///   <para>Constructor</para>
        ///   <para>It is not a public constructor as we don't want change the DataType to BACnet_Time</para>
        /// </summary>
        /// <param name="aTypeASN1"></param>
        protected BACnet_Time(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Gets or sets the hours.
        /// </summary>
        /// <value>The hours.</value>
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public BACnet_Unsigned8 Hours
        {
            // Every read refreshes the cached child from the current bytes, so a child held by a
            // caller shows a newer value only after the property is read again. An undefined time
            // gives an undefined child.
            get
            {
                if (uiHours == null)
                {
                    uiHours = new BACnet_Unsigned8();
                    uiHours.SetParent(this);
                }

                var valueHour = GetByteArrayValue();

                byte? value = null;

                if (valueHour != null) value = valueHour[0];

                uiHours.SetValue(value);

                return uiHours;
            }
            // GetByteArrayValue returns a copy, so the field is patched in that copy and written
            // back through SetValue, which validates it and raises the change event. Example:
            // setting 8 on an undefined time gives {8, 0xFF, 0xFF, 0xFF}.
            set
            {
                // GetByteValue uses Convert.ToByte, so a child value above 255 throws
                // OverflowException here.
                byte? hourValue = value.GetByteValue();

                var valueHour = GetByteArrayValue() ?? new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };

                // An undefined child writes 0xFF, which marks the field unspecified.
                valueHour[0] = hourValue ?? 0xFF;

                SetValue(valueHour);
            }
        }

        /// <summary>
        /// Gets or sets the hundreds.
        /// </summary>
        /// <value>The hundreds.</value>
        [PropertyOrder(3)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public BACnet_Unsigned8 Hundreds
        {
            // Same pattern as Hours, reading byte 3.
            get
            {
                if (uiHundreds == null)
                {
                    uiHundreds = new BACnet_Unsigned8();
                    uiHundreds.SetParent(this);
                }

                var valueHour = GetByteArrayValue();

                byte? value = null;

                if (valueHour != null) value = valueHour[3];

                uiHundreds.SetValue(value);

                return uiHundreds;
            }
            // Same pattern as Hours, writing byte 3.
            set
            {
                byte? hourValue = value.GetByteValue();

                var valueHour = GetByteArrayValue() ?? new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };

                valueHour[3] = hourValue ?? 0xFF;

                SetValue(valueHour);
            }
        }
        /// <summary>
        /// Gets or sets the minutes.
        /// </summary>
        /// <value>The minutes.</value>
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public BACnet_Unsigned8 Minutes
        {
            // Same pattern as Hours, reading byte 1.
            get
            {
                if (uiMinutes == null)
                {
                    uiMinutes = new BACnet_Unsigned8();
                    uiMinutes.SetParent(this);
                }

                var valueHour = GetByteArrayValue();

                byte? value = null;

                if (valueHour != null) value = valueHour[1];

                uiMinutes.SetValue(value);

                return uiMinutes;
            }
            // Same pattern as Hours, writing byte 1.
            set
            {
                byte? hourValue = value.GetByteValue();

                var valueHour = GetByteArrayValue() ?? new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };

                valueHour[1] = hourValue ?? 0xFF;

                SetValue(valueHour);
            }
        }
        /// <summary>
        /// Gets or sets the seconds.
        /// </summary>
        /// <value>The seconds.</value>
        [PropertyOrder(2)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public BACnet_Unsigned8 Seconds
        {
            // Same pattern as Hours, reading byte 2.
            get
            {
                if (uiSeconds == null)
                {
                    uiSeconds = new BACnet_Unsigned8();
                    uiSeconds.SetParent(this);
                }

                var valueHour = GetByteArrayValue();

                byte? value = null;

                if (valueHour != null) value = valueHour[2];

                uiSeconds.SetValue(value);

                return uiSeconds;
            }
            // Same pattern as Hours, writing byte 2.
            set
            {
                byte? hourValue = value.GetByteValue();

                var valueHour = GetByteArrayValue() ?? new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };

                valueHour[2] = hourValue ?? 0xFF;

                SetValue(valueHour);
            }
        }
        /// <summary>
        /// ConditionalCompareTo implementation for BACnet_Time
        /// </summary>
        /// <param name="aObject">the object to compare this object to.</param>
        /// <returns></returns>
        public int ConditionalCompareTo(ObjectASN1 aObject)
        {
            // A field that is 0xFF on either side is a wildcard and is skipped. The first field
            // that is specified on both sides and differs decides, in the order hours, minutes,
            // seconds, hundredths. Example: 10:30:**.** against 10:45:00.00 returns a negative
            // value, and 10:**:**.** against 10:45:00.00 returns 0.
            if (aObject is BACnet_Time time)
            {
                // Get if exists the byte array value
                var byteArrayObj1 = GetByteArrayValue();

                // Get if exists the byte array value
                var byteArrayObj2 = time.GetByteArrayValue();

                // An undefined time on either side cannot be compared and throws.
                if ((byteArrayObj1 == null) || (byteArrayObj2 == null))
                {
                    throw new ArgumentNullException();
                }

                if (byteArrayObj1[0] != 255 && byteArrayObj2[0] != 255 && byteArrayObj1[0] != byteArrayObj2[0])
                {
                    return byteArrayObj1[0].CompareTo(byteArrayObj2[0]);
                }

                if (byteArrayObj1[1] != 255 && byteArrayObj2[1] != 255 && byteArrayObj1[1] != byteArrayObj2[1])
                {
                    return byteArrayObj1[1].CompareTo(byteArrayObj2[1]);
                }

                if (byteArrayObj1[2] != 255 && byteArrayObj2[2] != 255 && byteArrayObj1[2] != byteArrayObj2[2])
                {
                    return byteArrayObj1[2].CompareTo(byteArrayObj2[2]);
                }

                if (byteArrayObj1[3] != 255 && byteArrayObj2[3] != 255 && byteArrayObj1[3] != byteArrayObj2[3])
                {
                    return byteArrayObj1[3].CompareTo(byteArrayObj2[3]);
                }

                return 0;
            }
            // Any value is first loaded into a fresh BACnet_Time of the same ASN.1 type, then
            // compared with the time rules above.
            if (aObject is BACnet_Any any)
            {
                var newObj = (BACnet_Time)GetTypeASN1().NewObjectASN1();
                newObj.SetValue(any);

                return ConditionalCompareTo(newObj);
            }
            throw (new ArgumentException());
        }
        /// <summary>
        /// ConditionalEquals Implementation for BACnet_Time
        /// </summary>
        /// <param name="aObject">the object to compare this object to.</param>
        /// <returns></returns>
        public bool ConditionalEquals(ObjectASN1 aObject)
        {
            // Same wildcard rule as ConditionalCompareTo: the result is false only when some field
            // is specified on both sides and differs, so AnyTime matches every defined time.
            if (aObject is BACnet_Time time)
            {
                // Get if exists the byte array value
                var byteArrayObj1 = GetByteArrayValue();

                // Get if exists the byte array value
                var byteArrayObj2 = time.GetByteArrayValue();

                if ((byteArrayObj1 == null) || (byteArrayObj2 == null))
                {
                    throw new ArgumentNullException();
                }

                if (byteArrayObj1[0] != 255 && byteArrayObj2[0] != 255 && byteArrayObj1[0] != byteArrayObj2[0])
                {
                    return false;
                }

                if (byteArrayObj1[1] != 255 && byteArrayObj2[1] != 255 && byteArrayObj1[1] != byteArrayObj2[1])
                {
                    return false;
                }

                if (byteArrayObj1[2] != 255 && byteArrayObj2[2] != 255 && byteArrayObj1[2] != byteArrayObj2[2])
                {
                    return false;
                }

                return (byteArrayObj1[3] == 255 || byteArrayObj2[3] == 255) || byteArrayObj1[3] == byteArrayObj2[3];
            }
            if (aObject is BACnet_Any any)
            {
                var newObj = (BACnet_Time)GetTypeASN1().NewObjectASN1();
                newObj.SetValue(any);
                return ConditionalEquals(newObj);
            }
            throw (new ArgumentException());
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        /// <c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            // Strict byte-for-byte equality with no wildcard handling, so 12:**:**.** does not
            // equal 12:00:00.00. Two undefined times are equal.
            if (obj is BACnet_Time aux)
            {
                // Get if exists the byte array value
                var byteArrayObj1 = GetByteArrayValue();

                // Get if exists the byte array value
                var byteArrayObj2 = aux.GetByteArrayValue();

                if ((byteArrayObj1 == null) || (byteArrayObj2 == null))
                {
                    return byteArrayObj1 == byteArrayObj2;
                }

                // Both arrays come from GetValue and always have four bytes, so indexing the
                // second by the first's positions stays in bounds.
                return !byteArrayObj1.Where((t, i) => t != byteArrayObj2[i]).Any();
            }

            return false;
        }

        /// <inheritdoc />
        public override void FireEvent(ObjectASN1 aObject, ObjectASN1 aArrayObject, ObjectASN1 aInitialObject)
        {
            // A change in one of the cached field children is written back through the matching
            // property setter. That setter rebuilds the four bytes and raises this time's own
            // event. Events started by this time go to the base.
            if (aInitialObject != this)
            {

                if (aInitialObject == uiHours) Hours = uiHours;

                if (aInitialObject == uiMinutes) Minutes = uiMinutes;

                if (aInitialObject == uiSeconds) Seconds = uiSeconds;

                if (aInitialObject == uiHundreds) Hundreds = uiHundreds;
            }
            else
            {
                base.FireEvent(aObject, aArrayObject, aInitialObject);
            }
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        ///   <para>Returns the hours</para>
        /// </summary>
        /// <returns></returns>
        public byte GetHours()
        {
            // Returns the raw byte, so an unspecified field comes back as 255. Only an undefined
            // time throws.
            var aux = GetByteArrayValue();

            if (aux == null)
            {
                throw new SystemException("TIME.GetHours - Value undefined");
            }

            return aux[0];
        }

        /// <summary>
        ///   <para>Returns hundredths</para>
        /// </summary>
        /// <returns></returns>
        public byte GetHundreds()
        {
            var aux = GetByteArrayValue();

            if (aux == null)
            {
                throw new SystemException("TIME.GetHundreds - Value undefined");
            }

            return aux[3];
        }

        /// <summary>
        ///   <para>Returns the minutes</para>
        /// </summary>
        /// <returns></returns>
        public byte GetMinutes()
        {
            var aux = GetByteArrayValue();

            if (aux == null)
            {
                throw new SystemException("TIME.GetMinutes - Value undefined");
            }

            return aux[1];
        }

        /// <summary>
        ///   <para>Returns the seconds</para>
        /// </summary>
        /// <returns></returns>
        public byte GetSeconds()
        {
            var aux = GetByteArrayValue();

            if (aux == null)
            {
                throw new SystemException("TIME.GetSeconds - Value undefined");
            }

            return aux[2];
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Get if exists the byte array value
            var valueArray = GetByteArrayValue();

            // An undefined time renders as the same sentinel string that SetValue reads back as a
            // clear.
            if ((valueArray == null) || (valueArray.Length < 4))
            {
                return "ÏÑVÃLÎÐ VÅLÜË";
            }

            // set correct two - hours

            var dash1 = valueArray[0] == 0xFF ? TWO_STARTS : valueArray[0] >= 24 ? TWO_STARTS :
                TWO_ZEROS + valueArray[0].ToString(CultureInfo.InvariantCulture);
            // Prefixing "00" and keeping the last two characters pads to two digits: 7 becomes
            // "007", then "07". The value 0xFF, or any value past the field's range, prints as
            // "**".
            dash1 = dash1.Substring(dash1.Length - 2);

            // set correct two - minutes
            var dash2 = valueArray[1] == 0xFF ? TWO_STARTS : valueArray[1] >= 60 ? TWO_STARTS :
                TWO_ZEROS + valueArray[1].ToString(CultureInfo.InvariantCulture);
            dash2 = dash2.Substring(dash2.Length - 2);

            // set correct two - seconds
            var dash3 = valueArray[2] == 0xFF ? TWO_STARTS : valueArray[2] >= 60 ? TWO_STARTS :
                TWO_ZEROS + valueArray[2].ToString(CultureInfo.InvariantCulture);
            dash3 = dash3.Substring(dash3.Length - 2);

            // set correct two - hundreds
            var dash4 = valueArray[3] == 0xFF ? TWO_STARTS : valueArray[3] >= 100 ? TWO_STARTS :
                TWO_ZEROS + valueArray[3].ToString(CultureInfo.InvariantCulture);
            dash4 = dash4.Substring(dash4.Length - 2);
            dash4 = dash4 == TWO_ZEROS ? ".00" : "." + dash4;

            // Example: {9, 5, 0, 7} gives "09:05:00.07", and {12, 0xFF, 0xFF, 0xFF} gives
            // "12:**:**.**".
            return $"{dash1}:{dash2}:{dash3}{dash4}";
        }

        /// <summary>
        /// Verifies if the byte array time fits the min/max requirements 
        /// </summary>
        /// <param name="byteArrayTime">byte array of the value</param>
        private void IsValidRangeTimeParams(byte[] byteArrayTime)
        {
            // A null or empty array passes, and SetValue then leaves every field at 0xFF.
            if (byteArrayTime == null || byteArrayTime.Length == 0) return;

            int index = 0;

            // The index counts the fields reached, so only the bytes present are checked: {25}
            // fails on hours and {10, 70} fails on minutes. Bytes past the fourth are never
            // checked. 0xFF is always accepted as unspecified.
            if (++index <= byteArrayTime.Length && byteArrayTime[0] > 23 && byteArrayTime[0] != 0xFF)
            {
                string message = $"Specified argument was outside of the range of valid values.\r\nParameter name: {"Hours"}\r\nValue: {byteArrayTime[0]}\r\nMin value is: {0}\r\nMax value is: {23}";
                throw new ValueOutOfRange(message);
            }

            if (++index <= byteArrayTime.Length && byteArrayTime[1] > 59 && byteArrayTime[1] != 0xFF)
            {
                string message = $"Specified argument was outside of the range of valid values.\r\nParameter name: {"Minutes"}\r\nValue: {byteArrayTime[1]}\r\nMin value is: {0}\r\nMax value is: {59}";
                throw new ValueOutOfRange(message);
            }

            if (++index <= byteArrayTime.Length && byteArrayTime[2] > 59 && byteArrayTime[2] != 0xFF)
            {
                string message = $"Specified argument was outside of the range of valid values.\r\nParameter name: {"Seconds"}\r\nValue: {byteArrayTime[2]}\r\nMin value is: {0}\r\nMax value is: {59}";
                throw new ValueOutOfRange(message);
            }

            if (++index <= byteArrayTime.Length && byteArrayTime[3] > 99 && byteArrayTime[3] != 0xFF)
            {
                string message = $"Specified argument was outside of the range of valid values.\r\nParameter name: {"Hundreds"}\r\nValue: {byteArrayTime[3]}\r\nMin value is: {0}\r\nMax value is: {99}";
                throw new ValueOutOfRange(message);
            }
        }

        /// <summary>
        ///   <para>Returns a new byte[]</para>
        /// </summary>
        public byte[] GetByteArrayValue()
        {
            return GetValue() as byte[];
        }

        /// <summary>
        ///   <para>Gets a copy of the stored value.</para>
        /// </summary>
        public override object GetValue()
        {
            if (internalValue == null) return null;

            // Handing out a copy means callers cannot change the stored bytes without going
            // through validation and the change event.
            var aux = new byte[4];
            Buffer.BlockCopy(internalValue, 0, aux, 0, 4);

            return aux;

        }

        /// <inheritdoc />
        public override bool IsValid()
        {
            // Only an undefined time is invalid. An all-0xFF value such as AnyTime counts as
            // valid.
            return internalValue != null;
        }

        /// <summary>
        ///   <para>Stores the value internally as hours, minutes, seconds and hundredths.</para>
        ///   <para>Supported types: byte[], BACnet_Time, string, null.</para>
        /// </summary>
        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                lock (ObjectToLock)
                {
                    // Clearing an already-undefined time returns without raising an event.
                    if (internalValue == null)
                    {
                        return;
                    }
                    internalValue = null;
                    FireEvent();
                }
                return;
            }

            if (aObject is byte[] byteArrayObj)
            {
                var oldValue = internalValue;
                // Check for minimum and maximum allowed values before the stored value is reset,
                // so a rejected array leaves the time as it was.
                IsValidRangeTimeParams(byteArrayObj);

                // Starting from all 0xFF leaves any bytes missing from a short array unspecified.
                internalValue = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };

                // Copies at most four bytes: {13, 45} stores {13, 45, 0xFF, 0xFF}, and a six-byte
                // array keeps only its first four bytes.
                Buffer.BlockCopy(byteArrayObj, 0, internalValue, 0, byteArrayObj.Length < internalValue.Length ? byteArrayObj.Length : internalValue.Length);

                if ((oldValue == null && internalValue != null) || (oldValue != null && internalValue == null) || (oldValue != null && !Equals(oldValue)))
                {

                    FireEvent();
                }
                return;
            }

            if (aObject is BACnet_Time time)
            {
                // Goes through GetValue's copy, so the two times never share an array.
                SetValue(time.GetValue());
                return;
            }


            var valueString = aObject as string;
            if (valueString != null)
            {
                // The sentinel that ToString produces for an undefined time is read back as a
                // clear.
                if (valueString == "ÏÑVÃLÎÐ VÅLÜË")
                {
                    SetValue(null);
                    return;
                }

                if (IsJsonString(valueString))
                {
                    // Strips the leading wrapper property so the remaining properties deserialize
                    // directly as a BACnet_Time.
                    if (valueString.StartsWith("{\"StringType\":\"JSONString\",", StringComparison.Ordinal))
                        valueString = valueString.Replace("{\"StringType\":\"JSONString\",", "{");

                    var valueJson = JsonConvert.DeserializeObject<BACnet_Time>(valueString);
                    SetValue(valueJson.GetValue());
                    return;
                }

                try
                {
                    // The text form is hh:mm:ss with an optional ".hundredths" part. A field that
                    // is not a number (such as "**"), or is at or past its limit of 24, 60 or 60,
                    // stays 0xFF instead of failing. Example: "12:**:75.5" gives {12, 0xFF, 0xFF,
                    // 5}.
                    var all = valueString.Split('.');
                    var spl = all[0].Split(':');
                    var auxRet = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
                    var auxMax = new byte[] { 24, 60, 60, 100 };
                    uint auxValue = 0;
                    // Fewer than three colon-separated parts throws IndexOutOfRangeException,
                    // which the catch turns into an undefined time.
                    for (var index = 0; index < 3; index++)
                    {
                        if (uint.TryParse(spl[index], out auxValue))
                        {
                            if (auxValue < auxMax[index])
                            {
                                auxRet[index] = (byte)auxValue;
                            }
                        }
                    }
                    // The hundredths part is cast to a byte without a range check. If the result
                    // is above 99 and not 0xFF, the nested SetValue throws ValueOutOfRange, which
                    // the catch below also turns into an undefined time.
                    auxRet[auxRet.Length - 1] = all.Length > 1 && uint.TryParse(all[1], out auxValue) ? (byte)auxValue : (byte)0xFF;
                    SetValue(auxRet);
                    return;
                }
                catch
                {
                    // Any parse or range failure in the text path clears the value instead of
                    // throwing.
                    SetValue(null);
                    return;
                }
            }
            // Any other type is handed to the base implementation.
            base.SetValue(aObject);
        }

        /// <summary>
        /// The type of this ASN.1 object.
        /// </summary>
        public class TypeASN1 : BACnet_DataType.TypeASN1
        {
            /// <inheritdoc />
            public TypeASN1(string aClassName) : base(aClassName, ApplicationTagChoice.TagTime)
            {

            }

            /// <inheritdoc />
            public override ObjectASN1 NewObjectASN1()
            {
                // Used by the BACnet_Any paths of the comparisons to build a temporary time of
                // this type.
                return new BACnet_Time(this);
            }

            /// <inheritdoc />
            public override string ToASN1(string aIndent)
            {
                return "TIME";
            }
        }
    }
}
