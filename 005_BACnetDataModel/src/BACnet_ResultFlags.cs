/*
 * Models a BACnet bit string with three named bits: first-item, last-item and more-items, at
 * positions 0, 1 and 2. The shared AsnType instance registers each name with its position. Every
 * typed getter and setter converts its enum member to that position before calling the bit-string
 * base. NewObjectASN1 on the type builds a fresh instance bound to the same type description.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_ResultFlags : BACnet_BitString
    {
        public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetResultFlags");

        public BACnet_ResultFlags()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Chains through the parameterless constructor, so the instance is bound to AsnType before
        /// the value is applied.
        /// </summary>
        public BACnet_ResultFlags(object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnet_ResultFlags(TypeASN1 aTypeASN1)
            : base((BACnet_BitString.TypeASN1)aTypeASN1)
        {
        }

        public bool? GetBACnetFirstItem()
        {
            return GetIndexValue(EnumChoice.FirstItem);
        }

        public bool? GetBACnetLastItem()
        {
            return GetIndexValue(EnumChoice.LastItem);
        }

        public bool? GetBACnetMoreItems()
        {
            return GetIndexValue(EnumChoice.MoreItems);
        }

        /// <summary>
        /// Reads the bit at the enum member's numeric position, for example 2 for MoreItems,
        /// through the base bit string's uint overload.
        /// </summary>
        public bool? GetIndexValue(EnumChoice aIndex)
        {
            return GetIndexValue((uint)aIndex);
        }

        /// <summary>
        /// Walks every member of EnumChoice, so bits 0, 1 and 2 all receive the same value. A
        /// member added to the enum is covered here with no other change.
        /// </summary>
        public void SetAllValues(bool aDefaultValue)
        {
            foreach (uint lEnumChoice in Enum.GetValues(typeof(EnumChoice)))
            {
                SetIndexValue(lEnumChoice, aDefaultValue);
            }
        }

        public void SetBacnetFirstItem(bool aValue)
        {
            SetIndexValue(EnumChoice.FirstItem, aValue);
        }

        public void SetBacnetLastItem(bool aValue)
        {
            SetIndexValue(EnumChoice.LastItem, aValue);
        }

        public void SetBacnetMoreItems(bool aValue)
        {
            SetIndexValue(EnumChoice.MoreItems, aValue);
        }

        public void SetIndexValue(EnumChoice aIndex, bool aValue)
        {
            SetIndexValue((uint)aIndex, aValue);
        }

        // -------------------------------------
        //             TYPE - ASN.1
        // -------------------------------------
        public class TypeASN1 : BACnet_BitString.TypeASN1
        {
            /// <summary>
            /// Each label is registered with the same number as its enum member, so the names and
            /// the typed accessors refer to the same bit.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                AddValue("first-item", (uint)EnumChoice.FirstItem);
                AddValue("last-item", (uint)EnumChoice.LastItem);
                AddValue("more-items", (uint)EnumChoice.MoreItems);
            }

            //---------------------------------
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ResultFlags(this);
            }
        }

        // EnumChoice
        //---------------------------------
        public enum EnumChoice : uint
        {
            FirstItem = 0,
            LastItem = 1,
            MoreItems = 2,
        }
    }
}
