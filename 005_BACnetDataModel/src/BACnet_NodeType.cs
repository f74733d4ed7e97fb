/*
 * Wraps an enumerated value restricted to the node kinds listed in EnumChoice. The static
 * descriptor registers a lower-case name for each number, so the enum, the AddValue calls and
 * GetEnumValue all share one numbering. SetValue turns an EnumChoice into its number before
 * storing it, and GetEnumValue reads the stored number back as an EnumChoice.
 */
using System;

namespace BACnetDataModel {
    public class BACnet_NodeType : BACnet_Enumerated {

        public enum EnumChoice : uint {
            Unknown = 0,
            System = 1,
            Network = 2,
            Device = 3,
            Organizational = 4,
            Area = 5,
            Equipment = 6,
            Point = 7,
            Collection = 8,
            Property = 9,
            Functional = 10,
            Other = 11,
            Subsystem = 12,
            Building = 13,
            Floor = 14,
            Section = 15,
            Module = 16,
            Tree = 17,
            Member = 18,
            Protocol = 19,
            Room = 20,
            Zone = 21,
        };

        /// <summary>
        /// The new modifier hides the base class's AsnType, so BACnet_NodeType.AsnType yields this
        /// descriptor while code typed against BACnet_Enumerated still sees the base one.
        /// </summary>
        public static readonly new TypeASN1 AsnType = new TypeASN1("BACnetNodeType");
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                AddValue("unknown", 0);
                AddValue("system", 1);
                AddValue("network", 2);
                AddValue("device", 3);
                AddValue("organizational", 4);
                AddValue("area", 5);
                AddValue("equipment", 6);
                AddValue("point", 7);
                AddValue("collection", 8);
                AddValue("property", 9);
                AddValue("functional", 10);
                AddValue("other", 11);
                AddValue("subsystem", 12);
                AddValue("building", 13);
                AddValue("floor", 14);
                AddValue("section", 15);
                AddValue("module", 16);
                AddValue("tree", 17);
                AddValue("member", 18);
                AddValue("protocol", 19);
                AddValue("room", 20);
                AddValue("zone", 21);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NodeType(this);
            }
        };

        public BACnet_NodeType()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Starts from the default descriptor and then stores aObject through SetValue, so an
        /// EnumChoice argument takes the conversion path below.
        /// </summary>
        public BACnet_NodeType(Object aObject)
            : this()
        {
            this.SetValue(aObject);
        }

        protected BACnet_NodeType(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public new EnumChoice? GetEnumValue()
        {
            uint? value = GetUInt32Value();
            // The cast does not check the number against the members, so a stored 30 comes back as
            // (EnumChoice)30; null comes back only when GetUInt32Value has no value.
            return value.HasValue ? (EnumChoice?)value : null;
        }

        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                EnumChoice lEnumChoice = (EnumChoice)aObject;
                // For example, EnumChoice.Room is passed on as 20.
                SetValue((uint)lEnumChoice);
            }
            else
            {
                base.SetValue(aObject);
            }
        }
    }
}
