/*
 * Models an error as a two-field sequence holding an error class and an error code, each stored as
 * its own enumerated object inside the base Sequence. The static AsnType descriptor declares the
 * two fields in order, and the nested EnumChoice numbers 0 and 1 are the positions used to reach
 * them through InternalGetIndexValue. Reads cast the stored field object to its concrete type, and
 * writes call SetValue on the existing field object rather than replacing it.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_Error : Sequence
    {
        public BACnet_Error()
            : this(AsnType)
        {
        }
        protected BACnet_Error(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #region [ EnumChoice ]
        /// <summary>
        /// ErrorClass = 0 and ErrorCode = 1 are used as field positions. They must stay equal to
        /// the order of the AddField calls in TypeASN1.
        /// </summary>
        public enum EnumChoice : uint
        {
            ErrorClass=0,
            ErrorCode=1,
        }
        #endregion
        #region [ Property ]
        [BACnetLabel("ErrorClass")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Error_error_class")]
        [RefreshProperties(RefreshProperties.All)] 
        public BACnet_ErrorClass ErrorClass
        {
            get { return GetBACnetErrorClass(); }
            set { SetBACnetErrorClass(value); }
        }

        [BACnetLabel("ErrorCode")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Error_error_code")]
        [RefreshProperties(RefreshProperties.All)] 
        public BACnet_ErrorCode ErrorCode
        {
            get { return GetBACnetErrorCode(); }
            set { SetBACnetErrorCode(value); }
        }
        #endregion
        #region [ GetValue ]
        public BACnet_ErrorClass GetBACnetErrorClass()
        {
            // This is an explicit reference cast: if the object at position 0 is not a
            // BACnet_ErrorClass, it throws InvalidCastException.
            return (BACnet_ErrorClass)GetIndexValue(EnumChoice.ErrorClass);
        }
        public BACnet_ErrorCode GetBACnetErrorCode()
        {
            return (BACnet_ErrorCode)GetIndexValue(EnumChoice.ErrorCode);
        }
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)(uint)aIndex);
        }
        #endregion
        #region [ SetValue ]
        public void SetBACnetErrorClass(object aValue)
        {
            SetIndexValue(EnumChoice.ErrorClass, aValue);
        }
        public void SetBACnetErrorCode(object aValue)
        {
            SetIndexValue(EnumChoice.ErrorCode, aValue);
        }
        /// <summary>
        /// Writes into the field object already at that position, so the field's own SetValue
        /// override does any conversion. For example, a BACnet_ErrorClass.EnumChoice becomes its
        /// uint inside that field.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
        }
        #endregion
        #region [ Type ASN1 ]
        public static readonly TypeASN1 AsnType = new TypeASN1("Error");
        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Reading BACnet_ErrorClass.AsnType here forces that class's static descriptor to
                // exist before this descriptor's constructor finishes.
                AddField("ErrorClass", null,   BACnet_ErrorClass.AsnType, false);
                AddField("ErrorCode", null,   BACnet_ErrorCode.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Error(this);
            }
        }
        #endregion
        #region [ Constructor ]
        /// <summary>
        /// Each enum is boxed as object and handed to the matching field's SetValue, which converts
        /// it. For example, (Property, some code) stores 2 in the class field.
        /// </summary>
        public BACnet_Error(BACnet_ErrorClass.EnumChoice aErrorClass, BACnet_ErrorCode.EnumChoice aErrorCode)
            : this()
        {
            SetBACnetErrorClass(aErrorClass);
            SetBACnetErrorCode(aErrorCode);
        }
        #endregion
    }
}
