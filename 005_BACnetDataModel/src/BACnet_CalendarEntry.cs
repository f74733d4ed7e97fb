/*
 * Holds one BACnet calendar entry as a Choice of three alternatives (a date, a date range or a
 * week-and-day value). Each alternative is reached through a typed property, a Get method and two
 * forms of Set method. All reads and writes go to the base Choice by an integer index taken from
 * EnumChoice. The static AsnType registers the three alternatives with tags 0 to 2 and builds
 * instances through NewObjectASN1. SetValue also accepts the bracketed "[TypeName] value" text
 * that ToString produces and routes it to the matching alternative.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_CalendarEntry : Choice
    {
        /// <summary>
        /// Shared descriptor for every entry made by the public constructor; building it registers
        /// the three alternatives once.
        /// </summary>
        public static readonly BACnet_CalendarEntry.TypeASN1 AsnType = new BACnet_CalendarEntry.TypeASN1("BACnetCalendarEntry");
        /// <summary>
        /// The BACnetTag on each property equals the tag given to that alternative in TypeASN1: 0
        /// for Date, 1 for DateRange and 2 for WeekNDay.
        /// </summary>
        [BACnetTag(0U), Description("BACnet Type = BACnet_Date"), BACnetLabel("Date"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Date Date
        {
            get { return GetBACnetDate(); }
            set { SetBACnetDate(value); }
        }

        [RefreshProperties(RefreshProperties.All), BACnetTag(1U), Description("BACnet Type = BACnet_DateRange"), BACnetLabel("DateRange")]
        public BACnet_DateRange DateRange
        {
            get { return GetBACnetDateRange(); }
            set { SetBACnetDateRange(value); }
        }

        [BACnetLabel("WeekNDay"), BACnetTag(2U), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_WeekNDay")]
        public BACnet_WeekNDay WeekNDay
        {
            get { return GetBACnetWeekNDay(); }
            set { SetBACnetWeekNDay(value); }
        }

        #region Constructors
        public BACnet_CalendarEntry()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Protected so that NewObjectASN1, or a derived type, can supply the descriptor the new
        /// entry is built from.
        /// </summary>
        protected BACnet_CalendarEntry(BACnet_CalendarEntry.TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion
        public BACnet_Date GetBACnetDate()
        {
            return (BACnet_Date)GetIndexValue(BACnet_CalendarEntry.EnumChoice.Date);
        }

        public BACnet_DateRange GetBACnetDateRange()
        {
            return (BACnet_DateRange)GetIndexValue(BACnet_CalendarEntry.EnumChoice.DateRange);
        }

        public BACnet_WeekNDay GetBACnetWeekNDay()
        {
            return (BACnet_WeekNDay)GetIndexValue(BACnet_CalendarEntry.EnumChoice.WeekNDay);
        }

        /// <summary>
        /// Read access passes false to InternalGetSetIndexValue, while the parameterless Set
        /// methods pass true for the same index. The typed getters cast the result, so an element
        /// of another type throws InvalidCastException.
        /// </summary>
        public ObjectASN1 GetIndexValue(BACnet_CalendarEntry.EnumChoice aIndex)
        {
            return this.InternalGetSetIndexValue(new int?((int)aIndex), false);
        }

        /// <summary>
        /// Parameterless form: it gets the Date element with the flag true and returns it typed as
        /// BACnet_Date. SetValue calls it before writing parsed text into Date.
        /// </summary>
        public BACnet_Date SetBACnetDate()
        {
            return (BACnet_Date)this.SetIndexValue(BACnet_CalendarEntry.EnumChoice.Date);
        }

        /// <summary>
        /// Takes object rather than BACnet_Date, so the property setter and any other caller share
        /// one path into the base Choice SetIndexValue.
        /// </summary>
        public void SetBACnetDate(object aValue)
        {
            this.SetIndexValue(BACnet_CalendarEntry.EnumChoice.Date, aValue);
        }

        public BACnet_DateRange SetBACnetDateRange()
        {
            return (BACnet_DateRange)SetIndexValue(BACnet_CalendarEntry.EnumChoice.DateRange);
        }

        public void SetBACnetDateRange(object aValue)
        {
            this.SetIndexValue(BACnet_CalendarEntry.EnumChoice.DateRange, aValue);
        }

        public BACnet_WeekNDay SetBACnetWeekNDay()
        {
            return (BACnet_WeekNDay)SetIndexValue(BACnet_CalendarEntry.EnumChoice.WeekNDay);
        }

        public void SetBACnetWeekNDay(object aValue)
        {
            this.SetIndexValue(BACnet_CalendarEntry.EnumChoice.WeekNDay, aValue);
        }

        /// <summary>
        /// Without a value, the enum becomes an int? and goes to InternalGetSetIndexValue with
        /// true, which returns the element.
        /// </summary>
        public ObjectASN1 SetIndexValue(BACnet_CalendarEntry.EnumChoice aIndex)
        {
            return this.InternalGetSetIndexValue(new int?((int)aIndex), true);
        }

        /// <summary>
        /// With a value, the enum is cast to int and the base Choice receives the value exactly as
        /// given.
        /// </summary>
        public void SetIndexValue(BACnet_CalendarEntry.EnumChoice aIndex, object aValue)
        {
            base.SetIndexValue((int)aIndex, aValue);
        }

        /// <summary>
        /// The values equal the tags registered in TypeASN1 and are cast to int for use as the
        /// choice index.
        /// </summary>
        public enum EnumChoice : uint
        {
            Date = 0U,
            DateRange = 1U,
            WeekNDay = 2U
        }

        public class TypeASN1 : Choice.TypeASN1
        {

            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // The registration order and tags here line up with EnumChoice; each alternative's
                // own AsnType describes its element.
                this.AddField("Date", new uint?((uint)0U), BACnet_Date.AsnType);
                this.AddField("DateRange", new uint?((uint)1U), BACnet_DateRange.AsnType);
                this.AddField("WeekNDay", new uint?((uint)2U), BACnet_WeekNDay.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_CalendarEntry(this);
            }
        }


        /// <summary>
        /// Static, so one lock object is shared by every BACnet_CalendarEntry; only the null branch
        /// of SetValue takes it.
        /// </summary>
        private static readonly object ObjectToLock = new object();
        /// <summary>
        /// Dispatches on the argument. Null clears through base under the lock, and the fixed
        /// marker string is treated like null. JSON text and non-string objects go to base
        /// unchanged. Any other text is parsed as a bracketed type name followed by a value.
        /// </summary>
        public override void SetValue(object aObject)
        { 
            if (aObject == null)
            {
                lock (ObjectToLock)
                {
                    base.SetValue(null);
                }
            }
            else if (aObject is string)
            {
                // The comparison is exact and case-sensitive; a match recurses with null, so this
                // path also takes the lock.
                if (((string)aObject).Equals("ÏÑVÃLÎÐ VÅLÜË"))
                {
                    SetValue(null);
                }
                else if (CommonResources.IsJsonString((string)aObject))
                {
                    base.SetValue(aObject);
                }
                else
                {
                    // Text of the form "[BACnet_Date] value" is split at the first ']' into the
                    // type name and the value text, so "[BACnet_Date] 2024-1-1" gives type
                    // "BACnet_Date" and value " 2024-1-1". Text with no ']' leaves args with a
                    // single element and changes nothing.
                    string[] args = ((string)aObject).Split(']');
                    // Only args[0] and args[1] are read, so any text after a second ']' is not
                    // passed on.
                    if (args.Length < 2)
                        return;
                    // Every '[' becomes a space before trimming, so "[BACnet_Date" and " [
                    // BACnet_Date" both give BACnet_Date; the value text keeps its leading space.
                    string type = args[0].Replace('[', ' ').Trim();
                    string value = args[1];

                    // A type name that matches none of the three cases falls through and leaves
                    // the entry unchanged.
                    switch (type)
                    {
                        case "BACnet_Date":
                                {
                                    // The parameterless setter, which passes true for index 0,
                                    // runs before the Date getter, which reads the same index with
                                    // false; the value text then goes to that element's own
                                    // SetValue.
                                    SetBACnetDate();
                                    Date.SetValue(value);
                                    break;
                                }
                            case "BACnet_DateRange":
                                {
                                    SetBACnetDateRange();
                                    DateRange.SetValue(value);
                                    break;
                                }
                            case "BACnet_WeekNDay":
                                {
                                    SetBACnetWeekNDay();
                                    WeekNDay.SetValue(value);
                                    break;
                                }
                    }//End of switch
                }
            }
            else
            {
                base.SetValue(aObject);
            }
        }
        /// <summary>
        /// Writes the form that SetValue parses: with Date selected and Date.ToString() returning
        /// "x", the result is "[BACnet_Date] x". A null index, or one outside 0 to 2, gives an
        /// empty string.
        /// </summary>
        public override string ToString()
        { 
                int? index = GetChoiceIndex();
                switch (index)
                {
                    case (int)BACnet_CalendarEntry.EnumChoice.Date: return "[BACnet_Date] " + Date.ToString();
                    case (int)BACnet_CalendarEntry.EnumChoice.DateRange: return "[BACnet_DateRange] " + DateRange.ToString();
                    case (int)BACnet_CalendarEntry.EnumChoice.WeekNDay: return "[BACnet_WeekNDay] " + WeekNDay.ToString();
                    default: return string.Empty;
                }

        }
    }//End of class
}
