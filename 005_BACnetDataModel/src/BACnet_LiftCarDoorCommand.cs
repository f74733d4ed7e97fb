/*
 * Wraps a BACnet enumerated door command with three values: none, open and close, numbered 0, 1
 * and 2. The name table lives once in the static AsnType, and NewObjectASN1 lets that type build
 * instances through the protected constructor.
 */
using BACnetLogger;
namespace BACnetDataModel
{
    public class BACnet_LiftCarDoorCommand : BACnet_Enumerated
    {
        /// <summary>
        /// Created once for the class and shared by every instance built with the public
        /// constructors.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLiftCarDoorCommand");
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("none", 0);
                AddValue("open", 1);
                AddValue("close", 2);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LiftCarDoorCommand(this);
            }
        }
        public enum EnumChoice : uint
        {
            None = 0,
            Open = 1,
            Close = 2,
        }
        public BACnet_LiftCarDoorCommand() : this(AsnType)
        {
        }
        /// <summary>
        /// Chains to the parameterless constructor first, so the object is bound to AsnType before
        /// SetValue stores the given value.
        /// </summary>
        public BACnet_LiftCarDoorCommand(object aObject)
            : this()
        {
            SetValue(aObject);
        }
        protected BACnet_LiftCarDoorCommand(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        public EnumChoice? GetEnumValue()
        {
            uint? vUint = GetUInt32Value();
            return (vUint == null) ? null : (EnumChoice?)vUint;
        }
        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                EnumChoice vEnumChoice = (EnumChoice)aObject;
                // Converts the enum to its number before storing it, so Close is stored as 2.
                SetValue((uint)vEnumChoice);
            }
            else
            {
                base.SetValue(aObject);
            }
        }
    }
}
