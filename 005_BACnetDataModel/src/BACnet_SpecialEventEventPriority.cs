/*
 * Types the event-priority field of a special event as a BACnet_Unsigned whose shared descriptor
 * records a minimum of 1 and a maximum of 16. The descriptor's NewObjectASN1 builds instances
 * bound to it. SetValue gives null its own path, and every other input goes to the unsigned base.
 */
namespace BACnetDataModel {
    public class BACnet_SpecialEventEventPriority : BACnet_Unsigned {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSpecialEvent.eventPriority");

        /// <summary>
        /// Because it is static, one lock object is shared by all instances of this type, so their
        /// null handling is serialised across objects rather than per object.
        /// </summary>
        private static readonly object ObjectToLock = new object();
        private byte[] internalValue;

        public BACnet_SpecialEventEventPriority()
          : this(AsnType) { }

        public BACnet_SpecialEventEventPriority(object aObject)
          : this() { SetValue(aObject); }

        protected BACnet_SpecialEventEventPriority(TypeASN1 aTypeASN1)
          : base(aTypeASN1) { }

        //
        // TypeASN1
        //
        public class TypeASN1 : BACnet_Unsigned.TypeASN1 {
            public TypeASN1(string aClassName)
              : base(aClassName) {
                SetMinValue(1);
                SetMaxValue(16);
            }

            public override ObjectASN1 NewObjectASN1() {
                return new BACnet_SpecialEventEventPriority(this);
            }
        }

        public override void SetValue(object aObject) {
            if(aObject == null) {
                lock(ObjectToLock) {
                    if(internalValue == null) {
                        return;
                    }
                    internalValue = null;
                    FireEvent();
                }
                return;
            }
            base.SetValue(aObject);
        }
    }
}
