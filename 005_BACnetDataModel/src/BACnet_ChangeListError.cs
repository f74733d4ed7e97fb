/*
 * Models a change-list error as a two-field Sequence: an error value at tag 0 and the number of
 * the first failed element at tag 1. The static AsnType registers both fields and creates
 * instances through NewObjectASN1. Every property, getter and setter reaches the base Sequence
 * through an EnumChoice index. Setting a field writes into the element already held at that index
 * rather than storing a new object in its place.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_ChangeListError : Sequence
    {
        public static readonly BACnet_ChangeListError.TypeASN1 AsnType = new BACnet_ChangeListError.TypeASN1("ChangeList-Error");
        /// <summary>
        /// PropertyOrder puts ErrorType first and FirstFailedElementNumber second, the same order
        /// as the fields in TypeASN1.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), PropertyOrder(0), BACnetTag(0U), Description("BACnet Type = BACnet_Error"), BACnetLabel("ErrorType")]
        public BACnet_Error ErrorType
        {
            get
            {
                return GetBACnetErrorType();
            }
            set
            {
                SetBACnetErrorType(value);
            }
        }

        [Description("BACnet Type = BACnet_Unsigned"), BACnetTag(1U), PropertyOrder(1), BACnetLabel("FirstFailedElementNumber"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned FirstFailedElementNumber
        {
            get { return GetBACnetFirstFailedElementNumber(); }
            set { SetBACnetFirstFailedElementNumber(value); }
        }

        #region Constructors
        public BACnet_ChangeListError()
            : this(AsnType)
        {
        }

        protected BACnet_ChangeListError(BACnet_ChangeListError.TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        #endregion
        public BACnet_Error GetBACnetErrorType()
        {
            return (BACnet_Error)GetIndexValue(BACnet_ChangeListError.EnumChoice.ErrorType);
        }

        public BACnet_Unsigned GetBACnetFirstFailedElementNumber()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_ChangeListError.EnumChoice.FirstFailedElementNumber);
        }

        /// <summary>
        /// Returns the stored element for the index; the typed getters cast it to the field's
        /// declared type.
        /// </summary>
        public ObjectASN1 GetIndexValue(BACnet_ChangeListError.EnumChoice aIndex)
        {
            return this.InternalGetIndexValue(new int?((int)aIndex));
        }

        public void SetBACnetErrorType(object aValue)
        {
            this.SetIndexValue(BACnet_ChangeListError.EnumChoice.ErrorType, aValue);
        }

        public void SetBACnetFirstFailedElementNumber(object aValue)
        {
            this.SetIndexValue(BACnet_ChangeListError.EnumChoice.FirstFailedElementNumber, aValue);
        }

        /// <summary>
        /// Fetches the existing element and calls its SetValue. Even a whole BACnet_Error passed in
        /// is handed to that element to apply, rather than stored as the field.
        /// </summary>
        public void SetIndexValue(BACnet_ChangeListError.EnumChoice aIndex, object aValue)
        {
            this.InternalGetIndexValue(new int?((int)aIndex)).SetValue(aValue);
        }

        /// <summary>
        /// The values are the field indexes and equal the tags registered in TypeASN1.
        /// </summary>
        public enum EnumChoice : uint
        {
            ErrorType = 0U,
            FirstFailedElementNumber = 1U
        }

        public class TypeASN1 : Sequence.TypeASN1
        {

            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Both fields are registered, with tags 0 and 1 and the same false flag, in the
                // order EnumChoice expects.
                this.AddField("ErrorType", new uint?((uint)0U), BACnet_Error.AsnType, false);
                this.AddField("FirstFailedElementNumber", new uint?((uint)1U), BACnet_Unsigned.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ChangeListError(this);
            }
        }
    }
}
