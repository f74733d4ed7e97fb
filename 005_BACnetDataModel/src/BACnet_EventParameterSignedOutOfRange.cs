/*
 * Models the record named "BACnetEventParameter.signed-out-of-range" as a Sequence with four
 * indexed fields: a time delay, a low and high limit, and a deadband. The nested descriptor
 * registers each field's index and element type, and every instance made with the public
 * constructor shares the static AsnType. Each property read or write goes through a
 * GetBACnet/SetBACnet pair and then the enum-based GetIndexValue or SetIndexValue. These cast the
 * EnumChoice to an int for the base lookup. The two limits are BACnet_Integer, and the delay and
 * deadband are BACnet_Unsigned.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    public class BACnet_EventParameterSignedOutOfRange : Sequence
    {
        /// <summary>
        /// Built once on first use of the class, when its constructor registers the four fields, so
        /// the field layout belongs to this shared descriptor rather than to each instance.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.signed-out-of-range");

        public BACnet_EventParameterSignedOutOfRange()
            :this(AsnType)
        {
        }

        protected BACnet_EventParameterSignedOutOfRange(TypeASN1 aTypeASN1)
            :base(aTypeASN1)
        {
        }

        /// <summary>
        /// These numbers double as field indexes and must equal the index given to AddField and to
        /// BACnetTag for the same field, because GetIndexValue passes the cast number straight to
        /// the lookup; renumbering only one place makes an accessor reach a different field.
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
        /// Both limits are BACnet_Integer here, unlike the unsigned time delay and deadband, so
        /// they can hold negative numbers; the casts in GetBACnetLowLimit and GetBACnetHighLimit
        /// rely on that.
        /// </summary>
        [BACnetLabel("LowLimit")]
        [BACnetTag((uint)1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Integer")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Integer LowLimit
        {
            get { return GetBACnetLowLimit(); }
            set { SetBACnetLowLimit(value); }
        }

        [BACnetLabel("HighLimit")]
        [BACnetTag((uint)2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Integer")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Integer HighLimit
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

        public BACnet_Integer GetBACnetHighLimit()
        {
            return (BACnet_Integer)GetIndexValue(EnumChoice.HighLimit);
        }

        public void SetBACnetHighLimit(object aValue)
        {
            SetIndexValue(EnumChoice.HighLimit, aValue);
        }

        public BACnet_Integer GetBACnetLowLimit()
        {
            // Trace: the LowLimit getter calls this, which calls
            // GetIndexValue(EnumChoice.LowLimit) and so InternalGetIndexValue(1). Index 1 was
            // registered with BACnet_Integer.AsnType, so the cast matches; a mismatched
            // registration would throw InvalidCastException here.
            return (BACnet_Integer)GetIndexValue(EnumChoice.LowLimit);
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
            // Writes through the element already held at that index by calling its own SetValue,
            // so how aValue is interpreted depends on that element's class, and no new element is
            // put into the sequence.
            ObjectASN1 lValue = InternalGetIndexValue((int)aIndex);
            lValue.SetValue(aValue);
        }
        #endregion

        public class TypeASN1 : Sequence.TypeASN1
        {

            public TypeASN1(string aClassName)
                :base(aClassName)
            {
                // The order and index numbers here fix the field layout and must stay in step with
                // EnumChoice and the BACnetTag attributes.
                AddField("TimeDelay", 0, BACnet_Unsigned.AsnType, false);
                AddField("LowLimit", 1, BACnet_Integer.AsnType, false);
                AddField("HighLimit", 2, BACnet_Integer.AsnType, false);
                AddField("Deadband", 3, BACnet_Unsigned.AsnType, false);
            } // of constructor

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterSignedOutOfRange(this);
            } // of NewObjectASN1
        }
    } // of class BACnet_EventParameterSignedOutOfRange
}
