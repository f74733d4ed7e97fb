using System;
using Newtonsoft.Json;

using BACnetLogger;

namespace BACnetDataModel
{
    public partial class BACnet_PriorityValueBitString : BACnet_BitString
    {
        // this BIT STRING has no named bits
        public enum EnumChoice : uint { }


        /// <summary>
        /// Variable that stores all the characteristics associated with the class.
        /// </summary>
        static public readonly BACnet_PriorityValueBitString.TypeASN1 AsnType = new BACnet_PriorityValueBitString.TypeASN1("BACnetPriorityValue.bitString");

        /// <summary>
        /// A bit string type named separately so the priority value choice has its own description
        /// for its bit string alternative.
        /// </summary>
        public class TypeASN1 : BACnetDataModel.BACnet_BitString.TypeASN1
        {

            public TypeASN1(String aClassName)
                : base(aClassName)
            {
            }

            /// <summary>
            /// Lets the base type machinery create a BACnet_PriorityValueBitString.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_PriorityValueBitString(this);
            }
        }

        /// <summary>
        /// Publically available constructor with no parameters.
        /// </summary>
        public BACnet_PriorityValueBitString()
            : this(AsnType)
        {     
        }
        /// <summary>
        /// Builds the default instance first, then assigns aObject through SetValue.
        /// </summary>
        public BACnet_PriorityValueBitString(object aObject)
            : this()
        {
            this.SetValue(aObject);
        }
        /// <summary>
        /// Used by the public constructor, and by derived classes that supply their own type
        /// description.
        /// </summary>
        protected BACnet_PriorityValueBitString(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// This function gets the current index value.
        /// </summary>
        /// <param name="aIndex">The enumerated index of the element to be returned</param>
        /// <returns>The value to be assigned</returns>
        public bool? GetIndexValue (EnumChoice aIndex)
        {
            // The bit number is the EnumChoice value, converted to UInt32. The result is bool?, so
            // it can come back without a value.
            return this.GetIndexValue ((UInt32)aIndex);
        }

        //
        // Set all the bits to either on or off
        //
        public void SetAllValues (bool aDefaultValue)
        {
            // Sets only the bits that EnumChoice names. Bits outside the enum keep their current
            // state.
            foreach (UInt32 index in Enum.GetValues(typeof(EnumChoice)))
            {
                this.SetIndexValue(index, aDefaultValue);
            }
        }

        /// <summary>
        /// This function sets the current index value.
        /// </summary>
        /// <param name="aIndex">The enumerated index of the element to be set</param>
        /// <param name="aValue">The variable with the current value to assign to the element</param>
        public void SetIndexValue (EnumChoice aIndex, bool aValue)
        {
            this.SetIndexValue ((UInt32)aIndex, aValue);
        }
    }
}
