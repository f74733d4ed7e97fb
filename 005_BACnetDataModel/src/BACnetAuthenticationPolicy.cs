/*
 * Models a list of authentication policy elements. The static descriptor names
 * BACnetAuthenticationPolicyElement as the item type, its factory creates list objects bound to
 * that descriptor, and items are read back through a typed accessor.
 */
namespace BACnetDataModel
{
    public class BACnetAuthenticationPolicy : SequenceOf
    {
        public BACnetAuthenticationPolicy() : this(AsnType)
        {
        }

        protected BACnetAuthenticationPolicy(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAuthenticationPolicy.policy");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnetAuthenticationPolicyElement.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnetAuthenticationPolicy(this);
            }
        }

        /// <summary>
        /// Casts the item the base list returns for aIndex, so an item of any other type throws
        /// InvalidCastException here.
        /// </summary>
        public BACnetAuthenticationPolicyElement GetBACnetElement(uint aIndex)
        {
            return ((BACnetAuthenticationPolicyElement)GetIndexValue(aIndex));
        }
    }
}
