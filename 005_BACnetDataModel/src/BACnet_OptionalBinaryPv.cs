/*
 * Models a two-way choice between a BACnet_Null and a BACnet_BinaryPv on top of the Choice base.
 * The descriptor registers both alternatives with no tag. The typed accessors and the Null and
 * BinaryPv properties route through GetIndexValue or SetIndexValue with an EnumChoice, which feed
 * an int index to the base's InternalGetSetIndexValue or SetIndexValue. Getters pass false to
 * InternalGetSetIndexValue and the no-argument setters pass true, while the value-taking setters
 * hand an object straight to the base.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_OptionalBinaryPv : Choice
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetOptionalBinaryPv");
        /// <summary>
        /// The enum values equal the position of each AddField call below: Null is added first (0)
        /// and BinaryPv second (1). Reordering either side breaks that agreement.
        /// </summary>
        public enum EnumChoice : uint
        {
            Null = 0,
            BinaryPv = 1,
        }

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // The tag argument is null for both fields, unlike BACnet_TimeStamp. This is why
                // the properties below carry no BACnetTag attribute.
                AddField("Null", null, BACnet_Null.AsnType);
                AddField("BinaryPv", null, BACnet_BinaryPv.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_OptionalBinaryPv(this);
            }
        }

        public BACnet_OptionalBinaryPv()
            : this(AsnType)
        {
        }

        protected BACnet_OptionalBinaryPv(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region Index Get/Set Functions
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // The enum goes through uint before the nullable int, so for example
            // EnumChoice.BinaryPv becomes 1u and then 1. The false flag marks this as a read.
            return (ObjectASN1)InternalGetSetIndexValue((int?)(uint)aIndex, false);
        }

        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            // Same conversion as the getter, but the true flag asks the base for the alternative
            // in set mode. The object it returns is what the typed no-argument setters cast and
            // hand back.
            return (ObjectASN1)InternalGetSetIndexValue((int?)(uint)aIndex, true);
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The (int) cast is what selects the base's int overload. Passing aIndex unchanged
            // would resolve to this same method and recurse until the stack overflows.
            SetIndexValue((int)(uint)aIndex, aValue);
        }

        #endregion

        #region GetSetFunctions
        /// <summary>
        /// accessor
        /// </summary>
        public BACnet_Null GetBACnetNull()
        {
            // Casting throws InvalidCastException if the base returns a non-BACnet_Null object,
            // and null passes through.
            return (BACnet_Null)GetIndexValue(EnumChoice.Null);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public BACnet_Null SetBACnetNull()
        {
            // The caller receives the BACnet_Null alternative that the base returned in set mode.
            return (BACnet_Null)SetIndexValue(EnumChoice.Null);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public void SetBACnetNull(object aValue)
        {
            SetIndexValue(EnumChoice.Null, aValue);
        }/// <summary>
         /// accessor
         /// </summary>
        public BACnet_BinaryPv GetBACnetBinaryPv()
        {
            // The cast to BACnet_BinaryPv throws on a mismatched type and returns null unchanged.
            return (BACnet_BinaryPv)GetIndexValue(EnumChoice.BinaryPv);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public BACnet_BinaryPv SetBACnetBinaryPv()
        {
            // Set mode for BinaryPv. The returned object is cast to BACnet_BinaryPv so callers can
            // fill it in directly.
            return (BACnet_BinaryPv)SetIndexValue(EnumChoice.BinaryPv);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public void SetBACnetBinaryPv(object aValue)
        {
            SetIndexValue(EnumChoice.BinaryPv, aValue);
        }

        #endregion
        #region public properties.

        /// <summary>
        /// GetBACnetNull
        /// </summary>
        [BACnetLabel("Null")]
        [System.ComponentModel.Description("BACnet Type = " + "BACnet_Null")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Null Null
        {
            get
            {
                return GetBACnetNull();
            }

            set
            {
                // RefreshProperties.All on this property makes a property grid re-read every
                // property after this setter runs.
                SetBACnetNull(value);
            }
        }

        /// <summary>
        /// GetBACnetBinaryPv
        /// </summary>
        [BACnetLabel("BinaryPv")]
        [System.ComponentModel.Description("BACnet Type = " + "BACnet_BinaryPv")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_BinaryPv BinaryPv
        {
            get
            {
                return GetBACnetBinaryPv();
            }

            set
            {
                // This goes through the object overload, so no static type check happens here
                // beyond the property's declared type.
                SetBACnetBinaryPv(value);
            }
        }

        #endregion

    }
}
