/*
 * Holds the list-of-time-values field of a special event as a SequenceOf with BACnetTimeValue
 * elements; GetBACnetElement casts an indexed element to that type. SetValue clears on null or on
 * the marker string and hands other strings to the base. Given another list of this type, it
 * applies that list's GetValue result through SetValue.
 */
using System;
namespace BACnetDataModel {
    public class BACnet_SpecialEventListOfTimeValues : SequenceOf {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSpecialEvent.listOfTimeValues");

        /// <summary>
        /// Because it is static, one lock serves every instance, so clearing any list waits for a
        /// clear in progress on any other.
        /// </summary>
        private static readonly object ObjectToLock = new object();

        public BACnet_SpecialEventListOfTimeValues()
          : this(AsnType) { }

        protected BACnet_SpecialEventListOfTimeValues(TypeASN1 aTypeASN1)
          : base(aTypeASN1) { }

        //
        // TypeASN1
        //
        public class TypeASN1 : SequenceOf.TypeASN1 {
            public TypeASN1(string aClassName)
              : base(aClassName, BACnetTimeValue.AsnType) { }

            public override ObjectASN1 NewObjectASN1() {
                return new BACnet_SpecialEventListOfTimeValues(this);
            }
        }

        public BACnetTimeValue GetBACnetElement(uint aIndex) {
            return (BACnetTimeValue)GetIndexValue(aIndex);
        }

        public override void SetValue(object aObject) {
            if(aObject == null) {
                lock(ObjectToLock) {
                    // An already-empty list returns early, so FireEvent is raised only when a
                    // stored value is actually removed.
                    if(InternalValue == null) {
                        return;
                    }
                    InternalValue = null;
                    FireEvent();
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
                base.SetValue(aObject);
                return;
            }
            BACnet_SpecialEventListOfTimeValues tBACnet_SpecialEventListOfTimeValues = aObject as BACnet_SpecialEventListOfTimeValues;
            if(tBACnet_SpecialEventListOfTimeValues != null) {
                SetValue(tBACnet_SpecialEventListOfTimeValues.GetValue());
                return;
            }
            base.SetValue(aObject);
        }
    }
}
