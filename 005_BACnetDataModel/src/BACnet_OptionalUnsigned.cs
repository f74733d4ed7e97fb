/*
 * Models an optional unsigned value as a Choice between null and BACnet_Unsigned, with both
 * alternatives registered untagged in the static descriptor in the order that EnumChoice numbers
 * them. Accessors cast the enum member to an int position and go through the inherited Choice
 * index methods. The Null and Unsigned properties route through the typed get and set methods.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetOptionalUnsigned ::= CHOICE
    /// </summary>
    public class BACnet_OptionalUnsigned : Choice
    {
        public BACnet_OptionalUnsigned() : this(AsnType) { }
        protected BACnet_OptionalUnsigned(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, false);
        }

        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            // Same call as GetIndexValue but with the flag set to true; the parameterless
            // SetBACnet methods cast and return its result.
            return InternalGetSetIndexValue((int)aIndex, true);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            SetIndexValue((int)aIndex, aValue);
        }

        [BACnetLabel("null")]
        [Description("BACnet Type = BACnet_Null")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Null Null
        {
            get { return GetBACnetNull(); }
            set { SetBACnetNull(value); }
        }

        public BACnet_Null GetBACnetNull()
        {
            return (BACnet_Null)GetIndexValue(EnumChoice.Null);
        }

        public BACnet_Null SetBACnetNull()
        {
            return (BACnet_Null)SetIndexValue(EnumChoice.Null);
        }

        public void SetBACnetNull(object aValue)
        {
            SetIndexValue(EnumChoice.Null, aValue);
        }

        [BACnetLabel("unsigned")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned Unsigned
        {
            get { return GetBACnetUnsigned(); }
            set { SetBACnetUnsigned(value); }
        }

        public BACnet_Unsigned GetBACnetUnsigned()
        {
            // The cast expects position 1 to hold a BACnet_Unsigned, which holds only while the
            // AddField order below is unchanged.
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.Unsigned);
        }

        public BACnet_Unsigned SetBACnetUnsigned()
        {
            return (BACnet_Unsigned)SetIndexValue(EnumChoice.Unsigned);
        }

        public void SetBACnetUnsigned(object aValue)
        {
            SetIndexValue(EnumChoice.Unsigned, aValue);
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetOptionalUnsigned");

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Swapping these two calls would swap the positions without changing EnumChoice,
                // so EnumChoice.Null would then reach the unsigned alternative.
                AddField("null", null, BACnet_Null.AsnType);
                AddField("unsigned", null, BACnet_Unsigned.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_OptionalUnsigned(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above, not tags.
        /// </summary>
        public enum EnumChoice : uint
        {
            Null = 0,
            Unsigned = 1
        }
    }
}
