/*
 * Models the record named "BACnetEventParameter.unsigned-range" as a Sequence of three
 * BACnet_Unsigned fields: time delay, low limit and high limit. There is no deadband field. The
 * static AsnType descriptor registers the fields once and is shared by default-constructed
 * instances. Its NewObjectASN1 builds instances bound to the calling descriptor. Property
 * accessors call GetBACnet/SetBACnet methods, which use the enum-based GetIndexValue and
 * SetIndexValue. These convert EnumChoice to the int index of the base Sequence.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    public class BACnet_EventParameterUnsignedRange : Sequence
    {
        /// <summary>
        /// Shared descriptor built on first use of the class; its constructor fixes the three-field
        /// layout for every instance made with the public constructor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.unsigned-range");

        public BACnet_EventParameterUnsignedRange()
            :this(AsnType)
        {
        }

        protected BACnet_EventParameterUnsignedRange(TypeASN1 aTypeASN1)
            :base(aTypeASN1)
        {
        }

        /// <summary>
        /// Only three members, 0 to 2. Each number is the field index used by the base lookup and
        /// must equal the matching AddField index and BACnetTag.
        /// </summary>
        public enum EnumChoice : uint
        {
            TimeDelay = 0,
            LowLimit = 1,
            HighLimit = 2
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
        #endregion

        #region Get / Set

        public BACnet_Unsigned GetBACnetHighLimit()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.HighLimit);
        }

        public void SetBACnetHighLimit(object aValue)
        {
            SetIndexValue(EnumChoice.HighLimit, aValue);
        }

        public BACnet_Unsigned GetBACnetLowLimit()
        {
            // Trace: the LowLimit getter calls this, which calls
            // GetIndexValue(EnumChoice.LowLimit) and so InternalGetIndexValue(1); that index was
            // registered as BACnet_Unsigned, so the cast succeeds.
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
            // Hands aValue to the existing element's SetValue rather than replacing the element,
            // so interpretation of aValue is left to BACnet_Unsigned.
            ObjectASN1 lValue = InternalGetIndexValue((int)aIndex);
            lValue.SetValue(aValue);
        }
        #endregion

        public class TypeASN1 : Sequence.TypeASN1
        {

            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Registration order and numbers must stay aligned with EnumChoice and the
                // BACnetTag attributes, since accessors address fields purely by these numbers.
                AddField("TimeDelay", 0, BACnet_Unsigned.AsnType, false);
                AddField("LowLimit", 1, BACnet_Unsigned.AsnType, false);
                AddField("HighLimit", 2, BACnet_Unsigned.AsnType, false);
            } // of constructor

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterUnsignedRange(this);
            } // of NewObjectASN1
        }
    } // of class BACnet_EventParameterUnsignedRange
}
