/*
 * Represents the binary lighting present value as a BACnet_Enumerated with six named values, off
 * through stop, numbered 0 to 5. Callers can set and read it through the matching EnumChoice enum
 * instead of raw numbers.
 */
using System.Collections.Generic;

namespace BACnetDataModel
{
    public class BACnet_BinaryLightingPv : BACnet_Enumerated
    {

        #region ' Contructors '

        public BACnet_BinaryLightingPv()
            : this(AsnType)
        {
        }

        /// <summary>
        /// SetValue runs after this() has bound the AsnType descriptor, so the override below also
        /// handles an EnumChoice passed here.
        /// </summary>
        public BACnet_BinaryLightingPv(object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnet_BinaryLightingPv(TypeASN1 aTypeASN1)
            :base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        public override void SetValue(object aObject)
        {
            // An EnumChoice becomes its uint number before storage (WarnOff becomes 3); any other
            // value goes to the base SetValue unchanged.
            if (aObject is EnumChoice)
            {
                EnumChoice o = (EnumChoice)aObject;
                SetValue((uint)o);
            }
            else
            {
                base.SetValue(aObject);
            }
        }

        public EnumChoice? GetEnumValue()
        {
            uint? i = GetUInt32Value();
            // Returns null when no number is held; otherwise the number is cast, so 4 becomes
            // WarnRelinquish and a number outside 0 to 5 yields an unnamed EnumChoice value.
            return i == null ? (EnumChoice?)null : (EnumChoice)i.GetValueOrDefault();
        }

        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetBinaryLightingPV");

        #region ' TypeASN.1 class '

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            #region ' Constructors '

            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                AddValue("off", 0);
                AddValue("on", 1);
                AddValue("warn", 2);
                AddValue("warn-off", 3);
                AddValue("warn-relinquish", 4);
                AddValue("stop", 5);
            }

            #endregion

            #region ' Methods '

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BinaryLightingPv(this);
            }

            #endregion
        }

        #endregion

        public enum EnumChoice : uint
        {
            Off = 0,
            On = 1,
            Warn = 2,
            WarnOff = 3,
            WarnRelinquish = 4,
            Stop = 5,
        }
    }
}
