/*
 * Models the change-of-discrete-value event parameter as a one-field Sequence holding an unsigned
 * time delay. The nested TypeASN1 registers that field as number 0 and creates instances bound to
 * itself. The TimeDelay property reaches the field through the Get/Set convenience methods and the
 * enum-to-index conversion.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_EventParameterChangeOfDiscreteValue : Sequence
    {
        #region Create
        public static readonly BACnet_EventParameterChangeOfDiscreteValue.TypeASN1 AsnType = new BACnet_EventParameterChangeOfDiscreteValue.TypeASN1("BACnetEventParameter.change-of-discrete-value");
        public BACnet_EventParameterChangeOfDiscreteValue() : this(AsnType) { }
        protected BACnet_EventParameterChangeOfDiscreteValue(BACnet_EventParameterChangeOfDiscreteValue.TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region PropertyMembers
        [BACnetLabel("TimeDelay")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Unsigned")]
        public BACnet_Unsigned TimeDelay
        {
            get { return GetBACnetTimeDelay(); }
            set { SetBACnetTimeDelay(value); }
        }
        #endregion

        #region Convenience Functions
        /// <summary>
        /// Returns null, through the as cast, if field 0 is not a BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelay() { return GetIndexValue(EnumChoice.TimeDelay) as BACnet_Unsigned; }
        /// <summary>
        /// Converts the enum member to an int through UInt32 for the base index lookup.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return InternalGetIndexValue((int)(UInt32)aIndex); }
        public void SetBACnetTimeDelay(object aValue) { SetIndexValue(EnumChoice.TimeDelay, aValue); }
        /// <summary>
        /// Calls SetValue on the field object already at that index, so a null slot would throw
        /// NullReferenceException here.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue) { InternalGetIndexValue((int)(UInt32)aIndex).SetValue(aValue); }
        #endregion

        #region Internal Types
        /// <summary>
        /// TimeDelay is 0, the same number used by AddField, BACnetTag and PropertyOrder.
        /// </summary>
        new public enum EnumChoice : uint
        {
            TimeDelay,
        }

        new public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName)
            {
                AddField("TimeDelay", (uint)EnumChoice.TimeDelay, BACnet_Unsigned.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1() { return new BACnet_EventParameterChangeOfDiscreteValue(this); }
        }
        #endregion
    }
}
