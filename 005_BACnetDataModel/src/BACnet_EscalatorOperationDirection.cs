/*
 * Represents an enumerated escalator operation direction. The nested TypeASN1 names each
 * EnumChoice value, and SetValue accepts either an EnumChoice or any value the base supports. The
 * constructor that takes an object first creates an instance bound to AsnType, then sets the value
 * on it.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_EscalatorOperationDirection : BACnet_Enumerated
    {
        /// <summary>
        /// Numbers follow declaration order, from 0 for Unknown up to 5 for DownReducedSpeed. The
        /// AddValue calls below register exactly these, for example "down-rated-speed" as 4.
        /// </summary>
        public enum EnumChoice : uint
        {
            Unknown,
            Stopped,
            UpRatedSpeed,
            UpReducedSpeed,
            DownRatedSpeed,
            DownReducedSpeed,
        }

        #region Create
        public static readonly BACnet_EscalatorOperationDirection.TypeASN1 AsnType = new BACnet_EscalatorOperationDirection.TypeASN1("BACnetEscalatorOperationDirection");
        public BACnet_EscalatorOperationDirection() : this(AsnType) { }
        public BACnet_EscalatorOperationDirection(Object aObject)
            : this()
        {
            SetValue(aObject);
        }
        protected BACnet_EscalatorOperationDirection(TypeASN1 aTypeASN1) : base((TypeASN1)aTypeASN1) {}
        #endregion

        #region Convenience Functions
        /// <summary>
        /// Returns the stored number as EnumChoice?, with no check that it names a listed member.
        /// </summary>
        new public EnumChoice? GetEnumValue() { return (EnumChoice?)GetUInt32Value(); }
        /// <summary>
        /// EnumChoice.UpRatedSpeed becomes 2u and is passed back into SetValue, where it no longer
        /// matches EnumChoice and reaches base.SetValue.
        /// </summary>
        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                EnumChoice value = (EnumChoice)aObject;
                SetValue((UInt32)value);
            }
            else
            {
                base.SetValue(aObject);
            }
        }
        #endregion

        #region Internal Types

        new public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                AddValue("unknown", (uint)EnumChoice.Unknown);
                AddValue("stopped", (uint)EnumChoice.Stopped);
                AddValue("up-rated-speed", (uint)EnumChoice.UpRatedSpeed);
                AddValue("up-reduced-speed", (uint)EnumChoice.UpReducedSpeed);
                AddValue("down-rated-speed", (uint)EnumChoice.DownRatedSpeed);
                AddValue("down-reduced-speed", (uint)EnumChoice.DownReducedSpeed);
            }

            public override ObjectASN1 NewObjectASN1() { return new BACnet_EscalatorOperationDirection(this); }
        }
        #endregion
    }
}
