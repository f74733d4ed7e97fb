/*
 * Represents an enumerated escalator mode. The nested TypeASN1 pairs each EnumChoice member with
 * its hyphenated name. SetValue converts EnumChoice arguments to UInt32 before the
 * BACnet_Enumerated base receives them.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_EscalatorMode : BACnet_Enumerated
    {
        /// <summary>
        /// Values run from 0 to 5 in declaration order. AddValue uses these numbers, so "up" maps
        /// to 2.
        /// </summary>
        public enum EnumChoice : uint
        {
            Unknown,
            Stop,
            Up,
            Down,
            Inspection,
            OutOfService,
        }

        #region Create
        public static readonly BACnet_EscalatorMode.TypeASN1 AsnType = new BACnet_EscalatorMode.TypeASN1("BACnetEscalatorMode");
        public BACnet_EscalatorMode() : this(AsnType) { }
        public BACnet_EscalatorMode(Object aObject)
            : this()
        {
            SetValue(aObject);
        }
        protected BACnet_EscalatorMode(TypeASN1 aTypeASN1) : base((TypeASN1)aTypeASN1) {}
        #endregion

        #region Convenience Functions
        /// <summary>
        /// Casts the stored number without checking it against the listed members. Because of new,
        /// this method hides the base one only for references typed as this class.
        /// </summary>
        new public EnumChoice? GetEnumValue() { return (EnumChoice?)GetUInt32Value(); }
        /// <summary>
        /// A boxed EnumChoice is rewritten as a UInt32, so the recursive call takes the else
        /// branch. Any other object goes straight to the base.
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
                AddValue("stop", (uint)EnumChoice.Stop);
                AddValue("up", (uint)EnumChoice.Up);
                AddValue("down", (uint)EnumChoice.Down);
                AddValue("inspection", (uint)EnumChoice.Inspection);
                AddValue("out-of-service", (uint)EnumChoice.OutOfService);
            }

            public override ObjectASN1 NewObjectASN1() { return new BACnet_EscalatorMode(this); }
        }
        #endregion
    }
}
