/*
 * Models a seven-bit BACnet day mask on top of BACnet_BitString. A shared ASN.1 descriptor names
 * bit positions 0 through 6, from monday to sunday, and EnumChoice maps the days onto those same
 * positions. Every per-day getter and setter goes through the EnumChoice overloads, which cast the
 * day to its uint bit index and pass it to the base bit string.
 */
using System;
using BACnetLogger;

namespace BACnetDataModel {
    public class BACnet_DaysOfWeek : BACnet_BitString {
        #region Enumerated Index Values
        /// <summary>
        /// Each member's value is the bit index handed to the base class, so it must stay equal to
        /// the position registered with AddValue for the same day in TypeASN1.
        /// </summary>
        public enum EnumChoice : uint { Monday = 0, Tuesday = 1, Wednesday = 2, Thursday = 3, Friday = 4, Saturday = 5, Sunday = 6 };
        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetDaysOfWeek");

        public class TypeASN1 : BACnet_BitString.TypeASN1 {
            public TypeASN1(string aClassName) : base(aClassName) {
                AddValue("monday", 0);
                AddValue("tuesday", 1);
                AddValue("wednesday", 2);
                AddValue("thursday", 3);
                AddValue("friday", 4);
                AddValue("saturday", 5);
                AddValue("sunday", 6);
            }
            /// <summary>
            /// Factory hook that lets the descriptor build a BACnet_DaysOfWeek bound to itself
            /// through the protected constructor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1() { return new BACnet_DaysOfWeek(this); }
        }

        public BACnet_DaysOfWeek() : this(AsnType) { }
        /// <summary>
        /// Chains to the parameterless constructor first, so the shared descriptor is in place
        /// before SetValue interprets aObject.
        /// </summary>
        public BACnet_DaysOfWeek(object aObject) : this() { SetValue(aObject); }
        protected BACnet_DaysOfWeek(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public bool? GetBACnetFriday() { return GetIndexValue(EnumChoice.Friday); }
        public bool? GetBACnetMonday() { return GetIndexValue(EnumChoice.Monday); }
        public bool? GetBACnetSaturday() { return GetIndexValue(EnumChoice.Saturday); }
        public bool? GetBACnetSunday() { return GetIndexValue(EnumChoice.Sunday); }
        public bool? GetBACnetThursday() { return GetIndexValue(EnumChoice.Thursday); }
        public bool? GetBACnetTuesday() { return GetIndexValue(EnumChoice.Tuesday); }
        public bool? GetBACnetWednesday() { return GetIndexValue(EnumChoice.Wednesday); }
        /// <summary>
        /// base. selects the bit string overload that takes a uint index; Friday, for example,
        /// becomes index 4.
        /// </summary>
        public bool? GetIndexValue(EnumChoice aIndex) { return base.GetIndexValue((uint)aIndex); }

        public void SetAllValues(bool aDefaultValue) {
            // Enum.GetValues yields all seven days, so SetAllValues(false), for example, clears
            // bits 0 through 6.
            foreach (EnumChoice index in Enum.GetValues(typeof(EnumChoice))) SetIndexValue(index, aDefaultValue);
        }
        public void SetBacnetFriday(bool aValue) { SetIndexValue(EnumChoice.Friday, aValue); }
        public void SetBacnetMonday(bool aValue) { SetIndexValue(EnumChoice.Monday, aValue); }
        public void SetBacnetSaturday(bool aValue) { SetIndexValue(EnumChoice.Saturday, aValue); }
        public void SetBacnetSunday(bool aValue) { SetIndexValue(EnumChoice.Sunday, aValue); }
        public void SetBacnetThursday(bool aValue) { SetIndexValue(EnumChoice.Thursday, aValue); }
        public void SetBacnetTuesday(bool aValue) { SetIndexValue(EnumChoice.Tuesday, aValue); }
        public void SetBacnetWednesday(bool aValue) { SetIndexValue(EnumChoice.Wednesday, aValue); }
        /// <summary>
        /// The uint cast routes this call to the base class overload; passing the enum unchanged
        /// would resolve back to this method and recurse.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, bool aValue) { SetIndexValue((uint)aIndex, aValue); }
    }
}
