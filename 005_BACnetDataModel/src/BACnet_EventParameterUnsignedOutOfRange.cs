/*
 * Models the record named "BACnetEventParameter.unsigned-out-of-range" as a Sequence with four
 * indexed fields: time delay, low limit, high limit and deadband, all of type BACnet_Unsigned. The
 * static AsnType descriptor registers those fields and is shared by instances built with the
 * public constructor. Its NewObjectASN1 creates instances through the protected constructor. Every
 * property read or write passes through a GetBACnet/SetBACnet method into the enum-based
 * GetIndexValue or SetIndexValue. These turn the EnumChoice into the int index used by the base
 * Sequence.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    public class BACnet_EventParameterUnsignedOutOfRange : Sequence
    {
        /// <summary>
        /// Created once, when the class is first used; the field registrations in its constructor
        /// define the layout that every default-constructed instance uses.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.unsigned-out-of-range");

        public BACnet_EventParameterUnsignedOutOfRange()
            :this(AsnType)
        {
        }

        /// <summary>
        /// Lets the descriptor's NewObjectASN1 create an instance tied to the descriptor object
        /// that calls it, not only to AsnType.
        /// </summary>
        protected BACnet_EventParameterUnsignedOutOfRange(TypeASN1 aTypeASN1)
            :base(aTypeASN1)
        {
        }

        /// <summary>
        /// Each value is also the field's index: it must match the number passed to AddField and
        /// the BACnetTag of the same property, since GetIndexValue uses the cast number directly.
        /// </summary>
        public enum EnumChoice : uint
        {
            TimeDelay = 0,
            LowLimit = 1,
            HighLimit = 2,
            Deadband = 3
        }

        #region Attributes

        [BACnetLabel("TimeDelay")]
        [BACnetTag((uint)0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay
        {
            get { return GetBACnetTimeDelay(); }
            set { SetBACnetTimeDelay(value); }
        }

        /// <summary>
        /// Unlike the signed variant, the limits here are BACnet_Unsigned, so the casts in
        /// GetBACnetLowLimit and GetBACnetHighLimit expect an unsigned element at indexes 1 and 2.
        /// </summary>
        [BACnetLabel("LowLimit")]
        [BACnetTag((uint)1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned LowLimit
        {
            get { return GetBACnetLowLimit(); }
            set { SetBACnetLowLimit(value); }
        }

        [BACnetLabel("HighLimit")]
        [BACnetTag((uint)2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned HighLimit
        {
            get { return GetBACnetHighLimit(); }
            set { SetBACnetHighLimit(value); }
        }

        [BACnetLabel("Deadband")]
        [BACnetTag((uint)3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned Deadband
        {
            get { return GetBACnetDeadband(); }
            set { SetBACnetDeadband(value); }
        }
        #endregion

        #region Get / Set

        public BACnet_Unsigned GetBACnetDeadband()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.Deadband);
        }

        public void SetBACnetDeadband(object aValue)
        {
            SetIndexValue(EnumChoice.Deadband, aValue);
        }

        public BACnet_Unsigned GetBACnetHighLimit()
        {
            // HighLimit resolves to InternalGetIndexValue(2), registered with
            // BACnet_Unsigned.AsnType, so this cast holds while EnumChoice, AddField and the cast
            // agree; otherwise it throws InvalidCastException.
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.HighLimit);
        }

        public void SetBACnetHighLimit(object aValue)
        {
            SetIndexValue(EnumChoice.HighLimit, aValue);
        }

        public BACnet_Unsigned GetBACnetLowLimit()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.LowLimit);
        }

        public void SetBACnetLowLimit(object aValue)
        {
            SetIndexValue(EnumChoice.LowLimit, aValue);
        }

        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.TimeDelay);
        }

        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(EnumChoice.TimeDelay, aValue);
        }
        #endregion

        #region Values

        /// <summary>
        /// Method to get value with the help of of the Enumerator
        /// </summary>
        /// <param name="aIndex">The enumerator</param>
        /// <returns>The decoded value</returns>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Method to set the value with the help of the Enumerator
        /// </summary>
        /// <param name="aIndex">The enumerator specifying the value.</param>
        /// <param name="aValue">The new value</param>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Updates the element already stored at that index through its SetValue instead of
            // storing a new object, so the element's own class decides how aValue is taken.
            ObjectASN1 lValue = InternalGetIndexValue((int)aIndex);
            lValue.SetValue(aValue);
        }
        #endregion

        public class TypeASN1 : Sequence.TypeASN1
        {

            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // All four fields use BACnet_Unsigned.AsnType; their order and numbers must stay
                // in step with EnumChoice and the BACnetTag attributes.
                AddField("TimeDelay", 0, BACnet_Unsigned.AsnType, false);
                AddField("LowLimit", 1, BACnet_Unsigned.AsnType, false);
                AddField("HighLimit", 2, BACnet_Unsigned.AsnType, false);
                AddField("Deadband", 3, BACnet_Unsigned.AsnType, false);
            } // of constructor

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterUnsignedOutOfRange(this);
            } // of NewObjectASN1
        }
    } // of class BACnet_EventParameterUnsignedOutOfRange
}
