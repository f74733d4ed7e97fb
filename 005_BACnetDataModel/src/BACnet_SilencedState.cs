/*
 * Represents the BACnetSilencedState enumeration as a BACnet_Enumerated value tied to a shared
 * TypeASN1 descriptor that registers each name with its number. EnumChoice gives typed access in
 * both directions: SetValue converts the enum to a uint, and GetEnumValue casts the stored number
 * back.
 */
namespace BACnetDataModel {
    // BACnetSilencedState ::= ENUMERATED {
    //     unsilenced                    (0),
    //     audible-silenced              (1),
    //     visible-silenced              (2),
    //     all-silenced                  (3),
    //-- enumeration values 4-63 are reserved for future definitions by ASHRAE
    //-- enumeration values 64-65535 may be used by others subject to the procedures and constraints described in Clause 23
    // -- the last enumeration value is 65535
    // }
    public class BACnet_SilencedState : BACnet_Enumerated {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSilencedState");

        public BACnet_SilencedState()
          : this(AsnType) { }

        public BACnet_SilencedState(object aObject)
          : this() { SetValue(aObject); }

        protected BACnet_SilencedState(TypeASN1 aTypeASN1)
          : base(aTypeASN1) { }

        //
        // EnumChoice
        //
        public enum EnumChoice : uint {
            Unsilenced = 0,
            AudibleSilenced = 1,
            VisibleSilenced = 2,
            AllSilenced = 3,
        }

        /// <summary>
        /// Null means nothing is stored; a number with no enum member, such as one from the
        /// 64..65535 range, still casts to EnumChoice and simply has no named member.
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
                // Only 0 to 3 are given names with AddValue, so the other numbers the ASN.1
                // comment allows have no name in this descriptor.
                AddValue("unsilenced", 0);
                AddValue("audible-silenced", 1);
                AddValue("visible-silenced", 2);
                AddValue("all-silenced", 3);
            }

            public override ObjectASN1 NewObjectASN1() {
                return new BACnet_SilencedState(this);
            }
        }

        /// <summary>
        /// EnumChoice arrives boxed, so it is unboxed, converted to uint (AllSilenced becomes 3)
        /// and sent again, reaching the base as a plain number.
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
