/*
 * Models the BACnetShedState enumeration as a BACnet_Enumerated value whose names and numbers are
 * registered once in a shared TypeASN1 descriptor. Constructors bind each instance to that
 * descriptor. SetValue accepts the EnumChoice enum by converting it to its number, and
 * GetEnumValue turns the stored number back into the enum.
 */
namespace BACnetDataModel {
    // BACnetShedState ::= ENUMERATED {
    //     shed-inactive             (0),
    //     shed-request-pending      (1),
    //     shed-compliant            (2),
    //     shed-non-compliant        (3)
    // }
    public class BACnet_ShedState : BACnet_Enumerated {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetShedState");

        public BACnet_ShedState()
          : this(AsnType) { }

        public BACnet_ShedState(object aObject)
          : this() { SetValue(aObject); }

        protected BACnet_ShedState(TypeASN1 aTypeASN1)
          : base(aTypeASN1) { }

        //
        // EnumChoice
        //
        public enum EnumChoice : uint {
            ShedInactive = 0,
            ShedRequestPending = 1,
            ShedCompliant = 2,
            ShedNonCompliant = 3,
        }

        /// <summary>
        /// Returns null when no number is stored; any other number is cast without a range check,
        /// so a stored 7 comes back as (EnumChoice)7 rather than failing.
        /// </summary>
        public EnumChoice? GetEnumValue() {
            uint? tUInt = GetUInt32Value();
            return tUInt == null ? (EnumChoice?)null : (EnumChoice)tUInt;
        }

        //
        // TypeASN1
        //
        public class TypeASN1 : BACnet_Enumerated.TypeASN1 {
            public TypeASN1(string aClassName)
              : base(aClassName) {
                AddValue("shed-inactive", 0);
                AddValue("shed-request-pending", 1);
                AddValue("shed-compliant", 2);
                AddValue("shed-non-compliant", 3);
            }

            public override ObjectASN1 NewObjectASN1() {
                return new BACnet_ShedState(this);
            }
        }

        /// <summary>
        /// A boxed EnumChoice is unboxed, cast to uint and sent again through SetValue, so
        /// ShedCompliant reaches the base as the number 2; every other input type goes to the base
        /// unchanged.
        /// </summary>
        public override void SetValue(object aObject) {
            if(aObject is EnumChoice) {
                EnumChoice tEnumChoice = (EnumChoice)aObject;
                SetValue((uint)tEnumChoice);
            } else {
                base.SetValue(aObject);
            }
        }
    }
}
