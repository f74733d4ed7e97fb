/*
 * Holds a BACnetSpecialEvent as a three-field Sequence of period, list of time values and event
 * priority, each stored as its own ObjectASN1 child built from that field's AsnType. The typed
 * properties route through Get/Set pairs to GetIndexValue and SetIndexValue, which address
 * children by EnumChoice position; setters write into the existing child instead of replacing it.
 * SetValue adds string handling on top of the base Sequence. Null and the marker string clear
 * every field, JSON text goes to the base, and any other string is parsed field by field as a
 * brace-and-comma text form.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BACnetDataModel {
    // BACnet_SpecialEventPeriod::= CHOICE {      -- Period for the SpecialEvent
    //    period        [0]  BACnetCalendarEntry,
    //    reference     [1]  BACnetObjectIdentifier
    // }

    // BACnetSpecialEvent ::= SEQUENCE {
    //    period               BACnetSpecialEventPeriod,
    //    list-of-time-values[2]    SEQUENCE of BACnetTimeValue,
    //    event-priority [3]        Unsigned (1..16)
    // }
    [JsonObject]
    public class BACnet_SpecialEvent : Sequence {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSpecialEvent");

        public BACnet_SpecialEvent()
          : this(AsnType) { }

        protected BACnet_SpecialEvent(TypeASN1 aTypeASN1)
          : base(aTypeASN1) { }

        //
        // EnumChoice
        //
        public enum EnumChoice : uint {
            /// <summary>
            /// Values are positions in the AddField order, not context tags: ListOfTimeValues is
            /// position 1 but tag 2, and Period at position 0 has no tag because it is an untagged
            /// CHOICE.
            /// </summary>
            Period = 0,
            ListOfTimeValues = 1,
            EventPriority = 2,
        }

        //
        // TypeASN1
        //
        public class TypeASN1 : Sequence.TypeASN1 {
            public TypeASN1(string aClassName)
              : base(aClassName) {
                // The final false marks a field as required; in
                // BACnet_SubscribeCovPropertyRequest, true appears exactly on the fields that the
                // ASN.1 text calls OPTIONAL.
                AddField("Period", null, BACnet_SpecialEventPeriod.AsnType, false);
                AddField("ListOfTimeValues", 2, BACnet_SpecialEventListOfTimeValues.AsnType, false);
                AddField("EventPriority", 3, BACnet_SpecialEventEventPriority.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1() {
                return new BACnet_SpecialEvent(this);
            }
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex) {
            return InternalGetIndexValue((int)(uint)(aIndex));
        }

        /// <summary>
        /// The child at that position is fetched and told to take the value, so the field object is
        /// not replaced here and its own type's SetValue decides how the input is converted.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue) {
            InternalGetIndexValue((int)(uint)(aIndex)).SetValue(aValue);
        }

        //
        // Period
        //
        [BACnetLabel("Period")]
        [Description("BACnet Type = BACnet_SpecialEvent_period")]
        [PropertyOrder(0)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        public BACnet_SpecialEventPeriod Period {
            get { return GetBACnetPeriod(); }
            set { SetBACnetPeriod(value); }
        }

        public BACnet_SpecialEventPeriod GetBACnetPeriod() {
            return (BACnet_SpecialEventPeriod)GetIndexValue(EnumChoice.Period);
        }

        public void SetBACnetPeriod(object aValue) {
            SetIndexValue(EnumChoice.Period, aValue);
        }

        //
        // ListOfTimeValues
        //
        [BACnetLabel("ListOfTimeValues")]
        [Description("BACnet Type = BACnet_SpecialEvent_listOfTimeValues")]
        [BACnetTag(2)]
        [PropertyOrder(1)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        public BACnet_SpecialEventListOfTimeValues ListOfTimeValues {
            get { return GetBACnetListOfTimeValues(); }
            set { SetBACnetListOfTimeValues(value); }
        }

        public BACnet_SpecialEventListOfTimeValues GetBACnetListOfTimeValues() {
            return (BACnet_SpecialEventListOfTimeValues)GetIndexValue(EnumChoice.ListOfTimeValues);
        }

        public void SetBACnetListOfTimeValues(object aValue) {
            SetIndexValue(EnumChoice.ListOfTimeValues, aValue);
        }

        //
        // EventPriority
        //
        [BACnetLabel("EventPriority")]
        [Description("BACnet Type = BACnet_SpecialEvent_eventPriority")]
        [BACnetTag(3)]
        [PropertyOrder(2)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        public BACnet_SpecialEventEventPriority EventPriority {
            get { return GetBACnetEventPriority(); }
            set { SetBACnetEventPriority(value); }
        }

        public BACnet_SpecialEventEventPriority GetBACnetEventPriority() {
            return (BACnet_SpecialEventEventPriority)GetIndexValue(EnumChoice.EventPriority);
        }

        public void SetBACnetEventPriority(object aValue) {
            SetIndexValue(EnumChoice.EventPriority, aValue);
        }

        public override void SetValue(object aObject) {
            // Each child gets null through its own setter in turn (period, then priority, then
            // list), so each field type applies its own clearing rules.
            if(aObject == null) {
                SetBACnetPeriod(null);
                SetBACnetEventPriority(null);
                SetBACnetListOfTimeValues(null);
                return;
            }
            String tString = aObject as String;
            if(tString != null) {
                switch(tString) {
                    // This is the same string BACnet_SpecialEventPeriod.ToString returns for an
                    // empty value, so feeding it back clears the whole event by recursing into the
                    // null branch.
                    case "ÏÑVÃLÎÐ VÅLÜË":
                        SetValue(null);
                        return;
                }
                // Text that CommonResources.IsJsonString accepts is handed unchanged to the base
                // Sequence.
                if(CommonResources.IsJsonString(tString)) {
                    base.SetValue(tString);
                    return;
                }
                //Manual Broswer Input
                String[] tsFields = tString.Replace("{", string.Empty).Replace("}", string.Empty).Split(new String[] { ", " }, StringSplitOptions.None);
                int iFieldsCount = tsFields.Length;

                // A single period object is created up front and assigned only when a non-empty
                // PERIOD piece appears; with no such piece the period field keeps its earlier
                // value.
                BACnet_SpecialEventPeriod tSpecialEventPeriod = new BACnet_SpecialEventPeriod();
                SetBACnetListOfTimeValues(new ObjectASN1[0]);
                for(int iCount = 0; iCount < iFieldsCount; iCount++) {
                    // Each piece is trimmed and split on ": ", so element 0 is the key (matched
                    // case-insensitively through ToUpperInvariant) and element 1 is the text after
                    // it.
                    String[] tSpecialEventPeriodParams = tsFields[iCount].Trim().Split(new String[] { ": " }, StringSplitOptions.None);
                    switch(tSpecialEventPeriodParams[0].ToUpperInvariant()) {            
                        case "PERIOD":
                            if(!tSpecialEventPeriodParams[1].Equals(string.Empty)) {
                                tSpecialEventPeriod.SetValue(tSpecialEventPeriodParams[1].Trim());
                                SetBACnetPeriod(tSpecialEventPeriod);
                            }
                            break;
                        case "LISTOFTIMEVALUES":
                            // Each LISTOFTIMEVALUES piece appends to the list, which is emptied
                            // at the start of each call, so repeated calls replace earlier
                            // entries.
                            if(!tSpecialEventPeriodParams[1].Equals(string.Empty)) {
                                BACnetTimeValue tTimeValue = new BACnetTimeValue();
                                tTimeValue.SetValue(tSpecialEventPeriodParams[1]);
                                // Appending through the ListOfTimeValues property changes the
                                // current list child, and passing that list back to its own setter
                                // goes through the same-type branch of
                                // BACnet_SpecialEventListOfTimeValues.SetValue.
                                ListOfTimeValues.PushElement(tTimeValue);
                                SetBACnetListOfTimeValues(ListOfTimeValues);
                            }
                            break;
                        case "EVENTPRIORITY":
                            if(!tSpecialEventPeriodParams[1].Equals(string.Empty)) {
                                String tEventPriority = tSpecialEventPeriodParams[1].Replace("{", string.Empty).Replace("}", string.Empty).Trim();
                                // UInt32.Parse throws FormatException for non-numeric text and
                                // OverflowException above uint.MaxValue; the limits of 1 to 16 are
                                // set on the BACnet_SpecialEventEventPriority descriptor, not
                                // checked here.
                                var tEventPriorityValue = UInt32.Parse(tEventPriority);
                                SetBACnetEventPriority(tEventPriorityValue);
                            }
                            break;
                        default:
                            // A piece with no recognised key is taken whole as one more time
                            // value, which catches entries cut off by the ", " split:
                            // "ListOfTimeValues: A, B" yields "ListOfTimeValues: A" and "B", and
                            // "B" lands here.
                            BACnetTimeValue tBACnetTimeValue = new BACnetTimeValue();
                            tBACnetTimeValue.SetValue(tSpecialEventPeriodParams[0]);
                            ListOfTimeValues.PushElement(tBACnetTimeValue);
                            SetBACnetListOfTimeValues(ListOfTimeValues);
                            break;
                    }
                }
                return;
            }
            // Non-null inputs that are not strings go to the base Sequence unchanged.
            base.SetValue(aObject);
        }
    }
}
