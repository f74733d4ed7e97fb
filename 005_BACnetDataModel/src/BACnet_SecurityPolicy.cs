/*
 * Wraps the four-value BACnetSecurityPolicy enumeration as a BACnet_Enumerated value. The static
 * AsnType descriptor registers each name with its number when the class is first used, and every
 * instance built by the public constructors shares it. Values go in as EnumChoice or any type the
 * base accepts, and come out as a nullable EnumChoice.
 */
using System;

namespace BACnetDataModel
{
    /*	BACnetSecurityPolicy ::= ENUMERATED {
            plain-non-trusted (0),
            plain-trusted (1),
            signed-trusted (2),
            encrypted-trusted (3)
        }
	*/
    public class BACnet_SecurityPolicy : BACnet_Enumerated
    {
        #region DataType

        //BACnet DataType which can be sent by ASN.1 (sequence)
        new public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                AddValue("plain-non-trusted", (uint)EnumChoice.PlainNonTrusted);
                AddValue("plain-trusted", (uint)EnumChoice.PlainTrusted);
                AddValue("signed-trusted", (uint)EnumChoice.SignedTrusted);
                AddValue("encrypted-trusted", (uint)EnumChoice.EncryptedTrusted);
            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SecurityPolicy(this);
            }
        }
        #endregion

        #region EnumChoice 

        public enum EnumChoice : uint
        {
            PlainNonTrusted = 0,
            PlainTrusted = 1,
            SignedTrusted = 2,
            EncryptedTrusted = 3
        }
        #endregion

        #region Constructor

        public readonly static TypeASN1 AsnType = new TypeASN1("BACnetSecurityPolicy");

        public BACnet_SecurityPolicy() : this(AsnType) { }

        public BACnet_SecurityPolicy(Object aObject) : this()
        {
            SetValue(aObject);
        }

        //Overidable constructor
        protected BACnet_SecurityPolicy(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region Methods

        /// <summary>
        /// Returns null when GetUInt32Value yields null. A stored number outside 0 to 3 is cast
        /// without a check and comes back as an unnamed EnumChoice value.
        /// </summary>
        public Nullable<EnumChoice> GetEnumValue()
        {
            Nullable<UInt32> enumValueInt = GetUInt32Value();
            if (enumValueInt == null) return null;
            else return (EnumChoice)enumValueInt;
        }

        public override void SetValue(object aObject)
        {
            // Only this class's own EnumChoice matches here. An enum from another wrapper, such as
            // BACnet_SecurityLevel.EnumChoice, goes to the base untouched.
            if (aObject is EnumChoice)
            {
                EnumChoice val = (EnumChoice)aObject;
                SetValue((uint)val);
            }
            else
                base.SetValue(aObject);
        }

        #endregion
    }
}
