/*
 * Models the schedule's weekly-schedule property as an array of daily schedules sized for seven
 * entries. Removal never shrinks the list. RemoveAllElements rebuilds it with seven new default
 * elements, and RemoveElements swaps each removed element for a new default in the same slot.
 * AddValue fills the first slot that equals a new default element, or appends while below seven.
 * SetValue turns null into the seven-default list, unwraps another weekly schedule, and sends JSON
 * and non-string values to the base. Other text is parsed with a regular expression in
 * SetValueAsString.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    [JsonObject]
    public class BACnet_ScheduleWeeklySchedule : ArrayOf
    {
        /// <summary>
        /// One lock object is shared by all instances and guards the null-reset path of SetValue.
        /// </summary>
        private static readonly object ObjectToLock = new object();

        public new static readonly TypeASN1 AsnType = new TypeASN1("SCHEDULE.weekly-schedule");
        /// <summary>
        /// Matches the 7 given to the base array type. RemoveAllElements fills up to this count,
        /// and AddValue appends only below it.
        /// </summary>
        private static readonly uint MAX_LENGTH = 7;

        public BACnet_ScheduleWeeklySchedule()
            : this(AsnType)
        {
        }

        public BACnet_ScheduleWeeklySchedule(object aObject)
            : this(AsnType)
        {
            SetValue(aObject);
        }

        protected BACnet_ScheduleWeeklySchedule(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_DailySchedule GetBACnetElement(uint aIndex)
        {
            return (BACnet_DailySchedule)GetIndexValue(aIndex);
        }

        public void RemoveAllElements()
        {
            // Starting from a fresh list, the loop adds new default elements, each parented to
            // this array, until there are exactly seven.
            InternalValue = new System.Collections.Generic.List<ObjectASN1>();
            while (InternalValue.Count != MAX_LENGTH)
            {
                ObjectASN1 lElement = NewElement();
                lElement.SetParent(this);
                InternalValue.Add(lElement);
            }
        }

        public void RemoveElement(ObjectASN1 aElement)
        {
            RemoveElements(new ObjectASN1[] { aElement }, false);
        }

        //---------------------------------
        public override void RemoveElements(ObjectASN1[] aElements, bool aInitialize = false)
        {
            // Replace because it is not possible to remove elements.

            if (Value == null)
                return;

            // Each element found is replaced in place by a new default parented to this array, so
            // positions and the count stay fixed. Elements not in the list are ignored. Matching
            // uses IndexOf, so it relies on the elements' equality.
            foreach (ObjectASN1 lElement in aElements)
            {
                int lIndex = InternalValue.IndexOf(lElement);
                if (lIndex < 0) continue;
                InternalValue.RemoveAt(lIndex);
                ObjectASN1 lInitElement = NewElement();
                lInitElement.SetParent(this);
                InternalValue.Insert(lIndex, lInitElement);
            }
        }

        public void AddValue(ObjectASN1 aValue)
        {
            if (aValue == null) return;

            // A new default element serves as a search key. IndexOf finds the first slot whose
            // element compares equal to it, and aValue takes that slot.
            ObjectASN1 lInitElement = NewElement();
            int lIndex = InternalValue.IndexOf(lInitElement);
            if (lIndex >= 0)
            {
                InternalValue.RemoveAt(lIndex);
                InternalValue.Insert(lIndex, aValue);
            }
            else if (GetLength() < MAX_LENGTH)
            {
                // When no slot matches and there are fewer than seven entries, the value is handed
                // to the base with a null index. At seven entries the value is not stored.
                SetIndexValue(null, aValue);
            }
        }

        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                // The reset runs under the lock shared by every instance.
                lock (ObjectToLock)
                {
                    // When the list is already null, it is rebuilt with defaults and the method
                    // returns with no event.
                    if (InternalValue == null)
                    {
                        RemoveAllElements();
                        return;
                    }
                    RemoveAllElements();
                    FireEvent();
                }
            }

            else if (aObject is BACnet_ScheduleWeeklySchedule)
            {
                BACnet_ScheduleWeeklySchedule lValue = (BACnet_ScheduleWeeklySchedule)aObject;
                // Another weekly schedule is unwrapped through GetValue, and the result goes back
                // through this method.
                SetValue(lValue.GetValue());
            }
            else if (aObject is string)
            {
                string lString = (string)aObject;
                if (CommonResources.IsJsonString(lString))
                {
                    base.SetValue(aObject);
                }
                else
                {
                    SetValueAsString(lString);
                }
            }
            else
            {
                base.SetValue(aObject);
            }
        }

        public void SetValueAsString(string weeklyScheduleString)
        {
            // The pattern matches from '{DaySchedule: {' up to, but not including, the next '}',
            // so each match is one day's content without its closing braces. For example,
            // '{DaySchedule: {a, b}}' matches '{DaySchedule: {a, b'.
            System.Text.RegularExpressions.Regex dailyScheduleRegexPattern = new System.Text.RegularExpressions.Regex(@"({DaySchedule: {)[^}]*(?=\})");
            if (weeklyScheduleString == "ÏÑVÃLÎÐ VÅLÜË")
            {
                SetValue(null);
            }
            else
            {
                System.Text.RegularExpressions.MatchCollection result = dailyScheduleRegexPattern.Matches(weeklyScheduleString);
                // The list is reset before filling.
                InternalValue = new System.Collections.Generic.List<ObjectASN1>();
                // Positions start at 1, so the first matched day goes to index 1. The number of
                // elements equals the number of matches, not a fixed seven.
                uint i = 1;
                foreach (System.Text.RegularExpressions.Match childValues in result)
                {
                    BACnet_DailySchedule dailySchedule = new BACnet_DailySchedule();
                    if (!string.IsNullOrEmpty(childValues.ToString()))
                    {
                        dailySchedule.SetValue(childValues.ToString());
                        SetIndexValue(i++, dailySchedule);
                    }
                    else
                    {
                        dailySchedule.SetValue(string.Empty);
                        SetIndexValue(i++, dailySchedule);
                    }
                }
            }
        }

        // -------------------------------------
        //             TYPE - ASN.1
        // -------------------------------------
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// The 7 here matches MAX_LENGTH above.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_DailySchedule.AsnType, 7)
            {
            }

            //---------------------------------
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ScheduleWeeklySchedule(this);
            }
        }
    }
}
