/*
 * Represents an enumerated status with seven named values, from not-ready (0) to in-progress (6).
 * TypeASN1 registers the names with their numbers, and EnumChoice repeats them in the same order.
 * GetEnumValue and the SetValue override translate between the enum and the unsigned value kept by
 * BACnet_Enumerated.
 */
using System;
using System.Net.Sockets;
using BACnetLogger;
using BACnetDataModel;

namespace BACnetDataModel
{
    public class BACnet_AuthenticationStatus : BACnet_Enumerated
    {
        public BACnet_AuthenticationStatus() : this(AsnType)
        {
        }

        /// <summary>
        /// Runs this() first so the type descriptor is in place before the value is set.
        /// </summary>
        public BACnet_AuthenticationStatus(Object aObject) : this()
        {
            SetValue(aObject);
        }

        protected BACnet_AuthenticationStatus(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        #region ASN1 Enumerations 

        public enum EnumChoice : uint
        { NotReady,
          Ready,
          Disabled,
          WaitingForAuthenticationFactor,
          WaitingForAccompaniment,
          WaitingForVerification,
          InProgress
        }
        /// <summary>
        /// Returns null when no value is set. A stored 5 comes back as WaitingForVerification, and
        /// numbers above 6 are cast without a check.
        /// </summary>
        public EnumChoice? GetEnumValue()
        {
            uint? retVal = GetUInt32Value();
            if (retVal == null) return null;
            return (EnumChoice ?)retVal;
        }
        public override void SetValue(Object aObject)
        {
            // EnumChoice input is turned into its number, so InProgress gives 6; anything else,
            // including a boxed plain uint, goes to the base handling.
            if (aObject is EnumChoice)
            {
                EnumChoice tempObject = (EnumChoice)aObject;
                SetValue((uint)tempObject);
            }
            else
                base.SetValue(aObject);
        }
        #endregion

        #region ASN1 type

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {


            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("not-ready", 0);
                AddValue("ready", 1);
                AddValue("disabled", 2);
                AddValue("waiting-for-authentication-factor", 3);
                AddValue("waiting-for-accompaniment", 4);
                AddValue("waiting-for-verification", 5);
                AddValue("in-progress", 6);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AuthenticationStatus(this);
            }
        }
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAuthenticationStatus");
        #endregion

    }

}
