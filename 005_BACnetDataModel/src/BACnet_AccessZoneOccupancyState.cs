/*
 * Enumerated value for an access zone's occupancy state. The nested TypeASN1 registers seven
 * labels with the codes 0 to 6, and the static AsnType is the shared instance of it. EnumChoice
 * gives typed access to the same codes through GetEnumValue and SetValue.
 */
using System;

namespace BACnetDataModel
{
    // BACnetAccessZoneOccupancyState ::= ENUMERATED {
    //     normal (0),
    //     below-lower-limit (1),
    //     at-lower-limit (2),
    //     at-upper-limit (3),
    //     above-upper-limit (4),
    //     disabled (5),
    //     not-supported (6)
    // }
    public class BACnet_AccessZoneOccupancyState : BACnet_Enumerated
    {
        /// <summary>
        /// The numbers are the wire codes registered with AddValue below.
        /// </summary>
        public enum EnumChoice : uint
        {
            Normal = 0,
            BelowLowerLimit = 1,
            AtLowerLimit = 2,
            AtUpperLimit = 3,
            AboveUpperLimit = 4,
            Disabled = 5,
            NotSupported = 6
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAccessZoneOccupancyState");

        public new class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("normal", 0u);
                AddValue("below-lower-limit", 1u);
                AddValue("at-lower-limit", 2u);
                AddValue("at-upper-limit", 3u);
                AddValue("above-upper-limit", 4u);
                AddValue("disabled", 5u);
                AddValue("not-supported", 6u);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessZoneOccupancyState(this);
            }
        }

        public BACnet_AccessZoneOccupancyState() : this(AsnType) { }
        /// <summary>
        /// This SetValue call dispatches to the override below, so new
        /// BACnet_AccessZoneOccupancyState(EnumChoice.Disabled) stores 5u.
        /// </summary>
        public BACnet_AccessZoneOccupancyState(object aObject) : this() { SetValue(aObject); }
        protected BACnet_AccessZoneOccupancyState(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public EnumChoice? GetEnumValue()
        {
            uint? vValue = GetUInt32Value();
            // With no stored value the result is null. A code that has no member, such as 9, still
            // casts to EnumChoice 9, because C# enum casts are unchecked.
            return vValue.HasValue ? (EnumChoice?)vValue.GetValueOrDefault() : null;
        }

        /// <summary>
        /// Also accepts an EnumChoice member, stored as its code.
        /// </summary>
        public override void SetValue(object aObject)
        {
            // Example: AtUpperLimit becomes the boxed uint 3. That re-enters this method, fails
            // the EnumChoice test and reaches base.SetValue. A member of another class's
            // EnumChoice does not match here and goes straight to the base.
            if (aObject is EnumChoice)
                SetValue((object)(uint)(EnumChoice)aObject);
            else base.SetValue(aObject);
        }
    }
}
