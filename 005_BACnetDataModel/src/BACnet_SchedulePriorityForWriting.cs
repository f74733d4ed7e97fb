/*
 * Models the schedule's priority-for-writing value as a BACnet unsigned whose shared type carries
 * a range of 1 through 16. The constructor that takes an object binds to AsnType first and then
 * applies the value, so the value is set on an instance already bound to that ranged type.
 */
namespace BACnetDataModel
{
    public class BACnet_SchedulePriorityForWriting : BACnet_Unsigned
    {
        public new static readonly TypeASN1 AsnType = new TypeASN1("SCHEDULE.priority-for-writing");

        public BACnet_SchedulePriorityForWriting()
            : this(AsnType)
        {
        }

        public BACnet_SchedulePriorityForWriting(object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnet_SchedulePriorityForWriting(TypeASN1 aTypeASN1)
            : base((BACnet_Unsigned.TypeASN1)aTypeASN1)
        {
        }

        // -------------------------------------
        //             TYPE - ASN.1
        // -------------------------------------
        public new class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // The range 1 to 16 is set once on the shared type description, not on each
                // instance.
                SetMinValue(1);
                SetMaxValue(16);
            }

            //---------------------------------
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SchedulePriorityForWriting(this);
            }
        }
    }
}
