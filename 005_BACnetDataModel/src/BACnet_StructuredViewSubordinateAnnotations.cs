/*
 * Types the subordinate-annotations property of a Structured View object as an ArrayOf with
 * BACnet_CharacterString as its element descriptor. The shared descriptor creates new instances
 * bound to it, and GetBACnetElement returns the element at an index, cast to
 * BACnet_CharacterString.
 */
namespace BACnetDataModel {
    public class BACnet_StructuredViewSubordinateAnnotations : ArrayOf {
        public static readonly TypeASN1 AsnType = new TypeASN1("STRUCTURED-VIEW.subordinate-annotations");

        public BACnet_StructuredViewSubordinateAnnotations()
          : this(AsnType) { }

        protected BACnet_StructuredViewSubordinateAnnotations(TypeASN1 aTypeASN1)
          : base(aTypeASN1) { }

        //
        // TypeASN1
        //
        public class TypeASN1 : ArrayOf.TypeASN1 {
            public TypeASN1(string aClassName)
              : base(aClassName, BACnet_CharacterString.AsnType) {
            }

            public override ObjectASN1 NewObjectASN1() {
                return new BACnet_StructuredViewSubordinateAnnotations(this);
            }
        }

        public BACnet_CharacterString GetBACnetElement(uint aIndex) {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }
    }
}
