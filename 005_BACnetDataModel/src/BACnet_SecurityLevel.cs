/*
 * Wraps the BACnetSecurityLevel enumeration from the header as a BACnet_Enumerated value. The
 * nested TypeASN1 registers each ASN.1 name with its number once, in the static AsnType, and
 * creates new instances bound to itself. Instances accept either the nested EnumChoice or anything
 * the base class accepts, and read back as a nullable EnumChoice.
 */
using System;

namespace BACnetDataModel
{
    /*	BACnetSecurityLevel ::= ENUMERATED {
            incapable (0),
            plain (1),
            signed (2),
            encrypted (3),
            signed-end-to-end (4),
            encrypted-end-to-end (5)
        }	*/
    public class BACnet_SecurityLevel : BACnet_Enumerated
    {
        #region DataType

        //BACnet DataType which can be sent by ASN.1 (sequence)
        new public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            /// <summary>
            /// Names must match the header's spellings and numbers; for example "signed-end-to-end"
            /// is stored as 4.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                AddValue("incapable", (uint)EnumChoice.Incapable);
                AddValue("plain", (uint)EnumChoice.Plain);
                AddValue("signed", (uint)EnumChoice.Signed);
                AddValue("encrypted", (uint)EnumChoice.Encrypted);
                AddValue("signed-end-to-end", (uint)EnumChoice.SignedEndToEnd);
                AddValue("encrypted-end-to-end", (uint)EnumChoice.EncryptedEndToEnd);
            }

            /// <summary>
            /// Passes this descriptor, not the static AsnType, through the protected constructor,
            /// so a descriptor built for a derived type stays attached to the objects it creates.
            /// </summary>
            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SecurityLevel(this);
            }
        }
        #endregion

        #region EnumChoice 

        public enum EnumChoice : uint
        {
            Incapable = 0,
            Plain = 1,
            Signed = 2,
            Encrypted = 3,
            SignedEndToEnd = 4,
            EncryptedEndToEnd = 5
        }
        #endregion

        #region Constructor

        public readonly static TypeASN1 AsnType = new TypeASN1("BACnetSecurityLevel");

        public BACnet_SecurityLevel() : this(AsnType) { }

        public BACnet_SecurityLevel(Object aObject) : this()
        {
            SetValue(aObject);
        }

        //Overidable constructor
        protected BACnet_SecurityLevel(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region Methods

        public Nullable<EnumChoice> GetEnumValue()
        {
            Nullable<UInt32> enumValueInt = GetUInt32Value();
            if (enumValueInt == null) return null;
            else return (EnumChoice)enumValueInt;
        }

        /// <summary>
        /// A boxed EnumChoice is unboxed and sent on as uint. That call re-enters this override,
        /// fails the type test and reaches base.SetValue.
        /// </summary>
        public override void SetValue(object aObject)
        {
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
