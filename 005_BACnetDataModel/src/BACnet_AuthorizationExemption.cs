/*
 * Represents an enumerated exemption value with seven named members, from passback (0) to
 * authorization-delay (6). The nested TypeASN1 maps each name to its number, and EnumChoice lists
 * them in the same order. GetEnumValue and the SetValue override move between that enum and the
 * stored unsigned value.
 */
using System;
using System.Net.Sockets;
using BACnetLogger;
using BACnetDataModel;

namespace BACnetDataModel
{
    public class BACnet_AuthorizationExemption : BACnet_Enumerated
    {
        public BACnet_AuthorizationExemption() : this(AsnType)
        {
        }

        public BACnet_AuthorizationExemption(Object aObject) : this()
        {
            SetValue(aObject);
        }

        protected BACnet_AuthorizationExemption(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        #region ASN1 Enumerations 

        /// <summary>
        /// The implicit values 0 to 6 must match the AddValue numbers; for example, Lockout is 3 in
        /// both.
        /// </summary>
        public enum EnumChoice : uint
        { Passback,
          OccupancyCheck,
          AccessRights,
          Lockout,
          Deny,
          Verification,
          AuthorizationDelay
        }
        /// <summary>
        /// Gives null for an unset value and otherwise casts without a range check, so a stored 9
        /// would come back unnamed.
        /// </summary>
        public EnumChoice? GetEnumValue()
        {
            uint? retVal = GetUInt32Value();
            if (retVal == null) return null;
            return (EnumChoice ?)retVal;
        }
        public override void SetValue(Object aObject)
        {
            // Only EnumChoice input is rewritten, for example Deny becomes 4; all other objects
            // keep the base behaviour.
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
                AddValue("passback", 0);
                AddValue("occupancy-check", 1);
                AddValue("access-rights", 2);
                AddValue("lockout", 3);
                AddValue("deny", 4);
                AddValue("verification", 5);
                AddValue("authorization-delay", 6);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AuthorizationExemption(this);
            }
        }
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAuthorizationExemption");
        #endregion

    }

}
