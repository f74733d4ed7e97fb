/*
 * Types the subordinate-list property of a Structured View object as an ArrayOf with
 * BACnet_DeviceObjectReference as its element descriptor. The shared descriptor creates instances
 * bound to it, and GetBACnetElement returns the element at an index, cast to
 * BACnet_DeviceObjectReference.
 */
namespace BACnetDataModel {
    public class BACnet_StructuredViewSubordinateList : ArrayOf {
        public static readonly TypeASN1 AsnType = new TypeASN1("STRUCTURED-VIEW.subordinate-list");

        public BACnet_StructuredViewSubordinateList()
          : this(AsnType) { }

        protected BACnet_StructuredViewSubordinateList(TypeASN1 aTypeASN1)
          : base(aTypeASN1) { }

        //
        // TypeASN1
        //
        public class TypeASN1 : ArrayOf.TypeASN1 {
            public TypeASN1(string aClassName)
              : base(aClassName, BACnet_DeviceObjectReference.AsnType) {
            }

            public override ObjectASN1 NewObjectASN1() {
                return new BACnet_StructuredViewSubordinateList(this);
            }
        }

        public BACnet_DeviceObjectReference GetBACnetElement(uint aIndex) {
            return (BACnet_DeviceObjectReference)GetIndexValue(aIndex);
        }
    }
}
