/*
 * Models the schedule's exception-schedule property as an array of special events, built with no
 * size value, and gives it a SetValue that also accepts a plain text form. Null, blank text, '{}'
 * or the fixed marker string clear the list. JSON text and non-string values go to the base array.
 * Any other text is cut into top-level brace groups by GetStringElements, and each group is parsed
 * by a new BACnet_SpecialEvent and stored at 1-based positions.
 */
using Newtonsoft.Json;

namespace BACnetDataModel
{
    [JsonObject]
    public class BACnet_ScheduleExceptionSchedule : ArrayOf
    {
        public new static readonly TypeASN1 AsnType = new TypeASN1("SCHEDULE.exception-schedule");

        public BACnet_ScheduleExceptionSchedule()
            : this(AsnType)
        {
        }

        protected BACnet_ScheduleExceptionSchedule(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_SpecialEvent GetBACnetElement(uint aIndex)
        {
            return (BACnet_SpecialEvent)GetIndexValue(aIndex);
        }
        //---------------------------------
        public override void SetValue(object aObject)
        {
            // Replaces the list with an empty one. No event is fired on this path.
            if (aObject == null)
            {
                InternalValue = new System.Collections.Generic.List<ObjectASN1>();
            }
            else if (aObject is string)
            {
                // Array positions start at 1, so the first parsed group goes to index 1.
                uint lIndex = 1;
                string lString = (string)aObject;

                // The marker string, blank text and '{}' all lead to the empty-list path through
                // SetValue(null).
                if (lString == "ÏÑVÃLÎÐ VÅLÜË" || string.IsNullOrEmpty(lString) || string.IsNullOrWhiteSpace(lString) || lString.Equals("{}"))
                {
                    SetValue(null);
                }
                else if (CommonResources.IsJsonString(lString))
                {
                    base.SetValue(aObject);
                }
                else
                {
                    // The list is reset before filling, so earlier elements are dropped even when
                    // no brace group is found.
                    System.Collections.Generic.List<string> stringElement = GetStringElements(lString);
                    InternalValue = new System.Collections.Generic.List<ObjectASN1>();
                    foreach (string element in stringElement)
                    {
                        BACnet_SpecialEvent exceptionScheduleElement = new BACnet_SpecialEvent();
                        exceptionScheduleElement.SetValue(element);
                        SetIndexValue(lIndex++, exceptionScheduleElement);
                    }
                }
            }
            else
            {
                base.SetValue(aObject);
            }
        }

        /// <summary>
        /// Scanning starts at index 1 to pass over the outer opening brace, and a depth counter
        /// marks where each top-level group ends. For example, "{{a},{b}}" yields "{a}" (opened at
        /// 1, closed at 3) and "{b}" (5 to 7). The final '}' takes the depth to -1 and adds
        /// nothing, because no group is open. Text between groups, such as commas, is never copied.
        /// </summary>
        System.Collections.Generic.List<string> GetStringElements(string aString)
        {
            int countOpen = 0;
            int start = 1;
            int open = 0;
            System.Collections.Generic.List<string> childStringCollection = new System.Collections.Generic.List<string>();
            for (int i = start; i < aString.Length; i++)
            {
                if (aString[i] == '{')
                {
                    if (countOpen == 0)
                    {
                        open = 1;
                        start = i;
                    }
                    countOpen++;
                }
                else if (aString[i] == '}')
                {
                    countOpen--;
                }

                if (countOpen == 0 && open == 1)
                {
                    string childString = aString.Substring(start, i - start + 1);
                    start = i;
                    childStringCollection.Add(childString);
                    open = 0;
                }
            }
            return childStringCollection;
        }

        // -------------------------------------
        //             TYPE - ASN.1
        // -------------------------------------
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_SpecialEvent.AsnType, null)
            {
            }

            //---------------------------------
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ScheduleExceptionSchedule(this);
            }
        }
    }
}
