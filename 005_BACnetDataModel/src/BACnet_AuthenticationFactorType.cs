/*
 * Represents an enumerated value whose named members run from undefined (0) to user-password (24).
 * The nested TypeASN1 registers each name with its number, and EnumChoice gives the same list as a
 * C# enum. GetEnumValue and the SetValue override convert between that enum and the unsigned value
 * kept by BACnet_Enumerated.
 */
using System;
using System.Net.Sockets;
using BACnetLogger;
using BACnetDataModel;

namespace BACnetDataModel
{
    public class BACnet_AuthenticationFactorType : BACnet_Enumerated
    {
        public BACnet_AuthenticationFactorType() : this(AsnType)
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the descriptor is in place before
        /// SetValue runs the override below.
        /// </summary>
        public BACnet_AuthenticationFactorType(Object aObject) : this()
        {
            SetValue(aObject);
        }

        protected BACnet_AuthenticationFactorType(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        #region ASN1 Enumerations 

        /// <summary>
        /// The members take implicit values 0 to 24 in declaration order, and these must stay
        /// matched to the AddValue numbers; for example, Wiegand26 is 8 in both.
        /// </summary>
        public enum EnumChoice : uint
        { Undefined,
          Error,
          Custom,
          SimpleNumber16,
          SimpleNumber32,
          SimpleNumber56,
          SimpleAlphaNumeric,
          AbaTrack2,
          Wiegand26,
          Wiegand37,
          Wiegand37Facility,
          Facility16Card32,
          Facility32Card32,
          FascN,
          FascNBcd,
          FascNLarge,
          FascNLargeBcd,
          Gsa75,
          Chuid,
          ChuidFull,
          Guid,
          CbeffA,
          CbeffB,
          CbeffC,
          UserPassword
        }
        /// <summary>
        /// Returns null when no unsigned value is stored. Otherwise the cast does no range check,
        /// so a stored 30 yields an EnumChoice with no named member.
        /// </summary>
        public EnumChoice? GetEnumValue()
        {
            uint? retVal = GetUInt32Value();
            if (retVal == null) return null;
            return (EnumChoice ?)retVal;
        }
        public override void SetValue(Object aObject)
        {
            // An EnumChoice is unboxed and passed on as its number, so UserPassword becomes 24.
            // That uint is not an EnumChoice, so if it comes back into this override it falls
            // through to base.SetValue. All other inputs go straight to the base.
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
                AddValue("undefined", 0);
                AddValue("error", 1);
                AddValue("custom", 2);
                AddValue("simple-number16", 3);
                AddValue("simple-number32", 4);
                AddValue("simple-number56", 5);
                AddValue("simple-alpha-numeric", 6);
                AddValue("aba-track2", 7);
                AddValue("wiegand26", 8);
                AddValue("wiegand37", 9);
                AddValue("wiegand37-facility", 10);
                AddValue("facility16-card32", 11);
                AddValue("facility32-card32", 12);
                AddValue("fasc-n", 13);
                AddValue("fasc-n-bcd", 14);
                AddValue("fasc-n-large", 15);
                AddValue("fasc-n-large-bcd", 16);
                AddValue("gsa75", 17);
                AddValue("chuid", 18);
                AddValue("chuid-full", 19);
                AddValue("guid", 20);
                AddValue("cbeff-A", 21);
                AddValue("cbeff-B", 22);
                AddValue("cbeff-C", 23);
                AddValue("user-password", 24);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AuthenticationFactorType(this);
            }
        }
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAuthenticationFactorType");
        #endregion

    }

}
