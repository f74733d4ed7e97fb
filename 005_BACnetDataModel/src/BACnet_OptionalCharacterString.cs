/*
 * Models an optional character string as a two-alternative Choice, either null or a character
 * string, whose alternatives are registered by position in the static descriptor. Every accessor
 * turns an EnumChoice member into that position and goes through the inherited Choice index
 * methods. The property-grid properties wrap the typed get and set methods.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetOptionalCharacterString ::= CHOICE
    /// </summary>
    public class BACnet_OptionalCharacterString : Choice
    {
        public BACnet_OptionalCharacterString() : this(AsnType) { }
        protected BACnet_OptionalCharacterString(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// GetIndexValue and the single-argument SetIndexValue both call InternalGetSetIndexValue
        /// and differ only in the flag, false here and true there.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, false);
        }

        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, true);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            SetIndexValue((int)aIndex, aValue);
        }

        /// <summary>
        /// RefreshProperties.All makes a property grid reread every property after this one
        /// changes, so the other alternative's display stays current.
        /// </summary>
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

        [BACnetLabel("characterString")]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString CharacterString
        {
            get { return GetBACnetCharacterString(); }
            set { SetBACnetCharacterString(value); }
        }

        public BACnet_CharacterString GetBACnetCharacterString()
        {
            return (BACnet_CharacterString)GetIndexValue(EnumChoice.CharacterString);
        }

        public BACnet_CharacterString SetBACnetCharacterString()
        {
            return (BACnet_CharacterString)SetIndexValue(EnumChoice.CharacterString);
        }

        public void SetBACnetCharacterString(object aValue)
        {
            SetIndexValue(EnumChoice.CharacterString, aValue);
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetOptionalCharacterString");

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The null second argument gives neither alternative a tag number, unlike the
                // tagged fields of the unconfirmed-service request. The call order sets the
                // positions that EnumChoice mirrors, so "null" must stay first and
                // "characterString" second.
                AddField("null", null, BACnet_Null.AsnType);
                AddField("characterString", null, BACnet_CharacterString.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_OptionalCharacterString(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above, not tags.
        /// </summary>
        public enum EnumChoice : uint
        {
            Null = 0,
            CharacterString = 1
        }
    }
}
