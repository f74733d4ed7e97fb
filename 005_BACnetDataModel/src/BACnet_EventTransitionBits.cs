/*
 * Names three bits of a BACnet_BitString, to-offnormal, to-fault and to-normal, at positions 0, 1
 * and 2. The static descriptor registers the bit names and positions, and its NewObjectASN1
 * creates instances bound to it. Typed get and set methods cast an EnumChoice to uint and call the
 * base bit-string indexer. SetAllValues walks every EnumChoice member to give all the bits one
 * value.
 */
using System;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    public class BACnet_EventTransitionBits : BACnet_BitString
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventTransitionBits");

        public BACnet_EventTransitionBits()
            :this(AsnType)
        {
        }

        /// <summary>
        /// Builds on the default descriptor first, then applies aObject through SetValue, so the
        /// conversion of aObject comes from the bit-string class.
        /// </summary>
        public BACnet_EventTransitionBits(object aObject)
            :this()
        {
            SetValue(aObject);
        }

        protected BACnet_EventTransitionBits(TypeASN1 aTypeASN1)
            :base(aTypeASN1)
        {
        }

        /// <summary>
        /// Each value is the bit position passed to the base indexer and must equal the position
        /// given to AddValue for the same name.
        /// </summary>
        public enum EnumChoice : uint
        {
            ToOffnormal = 0,
            ToFault = 1,
            ToNormal = 2,
        }

        #region Attributes

        /// <summary>
        /// Convenince method to get the bacnetToFault.
        /// </summary>
        /// <returns>the bacnetToFault</returns>
        public bool? GetBACnetToFault()
        {
            return GetIndexValue(EnumChoice.ToFault);
        }

        /// <summary>
        /// Convenince method to get the bacnetToNormal.
        /// </summary>
        /// <returns>the bacnetToNormal</returns>
        public bool? GetBACnetToNormal()
        {
            return GetIndexValue(EnumChoice.ToNormal);
        }

        /// <summary>
        /// Convenince method to get the bacnetToOffnormal.
        /// </summary>
        /// <returns>the bacnetToOffnormal</returns>
        public bool? GetBACnetToOffnormal()
        {
            return GetIndexValue(EnumChoice.ToOffnormal);
        }
        /// <summary>
        /// Returns a nullable bool as the base indexer does; the cast to uint makes ToFault read
        /// bit 1.
        /// </summary>
        public bool? GetIndexValue(EnumChoice aIndex)
        {
            return base.GetIndexValue((uint)aIndex);
        }
        /// <summary>
        /// Loops over Enum.GetValues of EnumChoice, so with the three members it sets bits 0, 1 and
        /// 2. A member added to EnumChoice is covered with no change here.
        /// </summary>
        public void SetAllValues(bool aDefaultValue)
        {
            foreach (EnumChoice lIndex in Enum.GetValues(typeof(EnumChoice)))
            {
                base.SetIndexValue((uint)lIndex, aDefaultValue);
            }
        }
        /// <summary>
        /// Convenience method to set the bacnetToFault.
        /// </summary>
        public void SetBacnetToFault(bool aValue)
        {
            this.SetIndexValue(EnumChoice.ToFault, aValue);
        }
        /// <summary>
        /// Convenience method to set the bacnetToNormal.
        /// </summary>
        public void SetBacnetToNormal(bool aValue)
        {
            this.SetIndexValue(EnumChoice.ToNormal, aValue);
        }
        /// <summary>
        /// Convenience method to set the bacnetToOffnormal.
        /// </summary>
        public void SetBacnetToOffnormal(bool aValue)
        {
            this.SetIndexValue(EnumChoice.ToOffnormal, aValue);
        }
        /// <summary>
        /// Overload taking the enum: SetIndexValue(EnumChoice.ToNormal, true) writes true to bit 2
        /// through the base uint indexer.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, bool aValue)
        {
            base.SetIndexValue((uint)aIndex, aValue);
        }
        #endregion

        public class TypeASN1 : BACnet_BitString.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // These positions must match EnumChoice, because the typed methods address bits by
                // the enum's numeric value.
                AddValue("to-offnormal", 0);
                AddValue("to-fault", 1);
                AddValue("to-normal", 2);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventTransitionBits(this);
            }
        }
    }
}
