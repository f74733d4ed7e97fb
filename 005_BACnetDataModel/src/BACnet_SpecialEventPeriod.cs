/*
 * Represents the period of a special event as a CHOICE between a calendar entry (position 0, tag
 * 0) and a calendar object identifier (position 1, tag 1). Reads call InternalGetSetIndexValue
 * with false, while the parameterless SetBACnet methods pass true and return the selected child,
 * typed and ready for a value. SetValue adds text handling. Null and the marker string clear, JSON
 * goes to the base, text containing "]" selects the calendar entry, and any other text selects the
 * reference. ToString prints the active arm, or the marker string when the choice is empty.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel {
    public class BACnet_SpecialEventPeriod : Choice {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSpecialEvent.period");

        /// <summary>
        /// Because it is static, one lock is shared by all instances, so null assignments on any
        /// period reach base.SetValue(null) one at a time.
        /// </summary>
        private static readonly object ObjectToLock = new object();

        public BACnet_SpecialEventPeriod()
          : this(AsnType) { }

        protected BACnet_SpecialEventPeriod(TypeASN1 aTypeASN1)
          : base(aTypeASN1) { }

        //
        // EnumChoice
        //
        public enum EnumChoice : uint {
            CalendarEntry = 0,
            CalendarReference = 1,
        }

        //
        // TypeASN1
        //
        public class TypeASN1 : Choice.TypeASN1 {
            public TypeASN1(string aClassName)
              : base(aClassName) {
                AddField("CalendarEntry", 0, BACnet_CalendarEntry.AsnType);
                AddField("CalendarReference", 1, BACnet_ObjectIdentifier.AsnType);
            }

            public override ObjectASN1 NewObjectASN1() {
                return new BACnet_SpecialEventPeriod(this);
            }
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex) {
            return InternalGetSetIndexValue((int)(uint)(aIndex), false);
        }

        /// <summary>
        /// Unlike the two-argument overload, this one takes no value and passes true, returning the
        /// child at that position for the caller to fill in.
        /// </summary>
        public ObjectASN1 SetIndexValue(EnumChoice aIndex) {
            return InternalGetSetIndexValue((int)(uint)(aIndex), true);
        }

        /// <summary>
        /// Passes the position straight to Choice.SetIndexValue, leaving the selection of the arm
        /// to the base.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue) {
            base.SetIndexValue((int)(uint)(aIndex), aValue);
        }

        //
        // CalendarEntry
        //
        [BACnetLabel("CalendarEntry")]
        [Description("BACnet Type = BACnet_CalendarEntry")]
        [BACnetTag(0)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        public BACnet_CalendarEntry CalendarEntry {
            get { return GetBACnetCalendarEntry(); }
            set { SetBACnetCalendarEntry(value); }
        }

        public BACnet_CalendarEntry GetBACnetCalendarEntry() {
            return (BACnet_CalendarEntry)GetIndexValue(EnumChoice.CalendarEntry);
        }

        public BACnet_CalendarEntry SetBACnetCalendarEntry() {
            return (BACnet_CalendarEntry)SetIndexValue(EnumChoice.CalendarEntry);
        }

        public void SetBACnetCalendarEntry(object aValue) {
            SetIndexValue(EnumChoice.CalendarEntry, aValue);
        }

        //
        // CalendarReference
        //
        [BACnetLabel("CalendarReference")]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [BACnetTag(1)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier CalendarReference {
            get { return GetBACnetCalendarReference(); }
            set { SetBACnetCalendarReference(value); }
        }

        public BACnet_ObjectIdentifier GetBACnetCalendarReference() {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.CalendarReference);
        }

        public BACnet_ObjectIdentifier SetBACnetCalendarReference() {
            return (BACnet_ObjectIdentifier)SetIndexValue(EnumChoice.CalendarReference);
        }

        public void SetBACnetCalendarReference(object aValue) {
            SetIndexValue(EnumChoice.CalendarReference, aValue);
        }

        public override void SetValue(object aObject) {
            if(aObject == null) {
                lock(ObjectToLock) {
                    base.SetValue(null);
                }
                return;
            }
            String tString = aObject as String;
            if(tString != null) {
                switch(tString) {
                    case "ÏÑVÃLÎÐ VÅLÜË":
                        SetValue(null);
                        return;
                }
                if(CommonResources.IsJsonString(tString)) {
                    base.SetValue(aObject);
                    return;
                }
                // A "]" anywhere marks the text as a calendar entry. The entry arm is selected
                // first so that CalendarEntry returns its object, and that object receives the
                // text only if it names BACnet_Date, BACnet_DateRange or BACnet_WeekNDay;
                // otherwise the entry stays selected but unfilled.
                if(tString.Contains("]")) { //Manual Entry
                    SetBACnetCalendarEntry();
                    if(tString.Contains("BACnet_Date") || tString.Contains("BACnet_DateRange") || tString.Contains("BACnet_WeekNDay")) {
                        this.CalendarEntry.SetValue(tString);
                    }
                    return;
                }
                // Text without "]" is taken as a calendar object identifier: the reference arm is
                // selected, then its child parses the whole string.
                SetBACnetCalendarReference();
                this.CalendarReference.SetValue(tString);
                return;
            }
            base.SetValue(aObject);
        }

        public override string ToString() {
            var tValue = GetValue();
            // An empty choice prints the same marker string that SetValue treats as a request to
            // clear, so a round trip through text leaves it empty.
            if (GetValue() == null) {
                return "ÏÑVÃLÎÐ VÅLÜË";
            }
            var tIndex = GetChoiceIndex();
            // Index 0 is the CalendarEntry arm; any other index prints CalendarReference.
            if(tIndex == 0) {
                return CalendarEntry.ToString();
            }
            return CalendarReference.ToString();
        }
    }
}
