/*
 * Models the message class of a text message request as a CHOICE between a numeric class (tag 0)
 * and a character-string class (tag 1). The nested TypeASN1 registers both alternatives. Each
 * typed accessor converts its EnumChoice member to a position for the base Choice lookup, passing
 * false when reading and true in the parameterless SetBACnet... overloads, then casts the result
 * to the alternative's element type.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// ConfirmedTextMessage-Request.messageClass ::= CHOICE
    /// </summary>
    public class BACnet_ConfirmedTextMessageRequestMessageClass : Choice
    {
        public BACnet_ConfirmedTextMessageRequestMessageClass() : this(AsnType) { }
        protected BACnet_ConfirmedTextMessageRequestMessageClass(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, false);
        }

        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, true);
        }

        /// <summary>
        /// The int cast sends the call to the base Choice overload that takes a position and a
        /// value.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            SetIndexValue((int)aIndex, aValue);
        }

        [BACnetLabel("numeric")]
        [BACnetTag(0)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned Numeric
        {
            get { return GetBACnetNumeric(); }
            set { SetBACnetNumeric(value); }
        }

        public BACnet_Unsigned GetBACnetNumeric()
        {
            // Casts to BACnet_Unsigned because position 0 was registered with
            // BACnet_Unsigned.AsnType.
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.Numeric);
        }

        public BACnet_Unsigned SetBACnetNumeric()
        {
            return (BACnet_Unsigned)SetIndexValue(EnumChoice.Numeric);
        }

        public void SetBACnetNumeric(object aValue)
        {
            SetIndexValue(EnumChoice.Numeric, aValue);
        }

        [BACnetLabel("character")]
        [BACnetTag(1)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Character
        {
            get { return GetBACnetCharacter(); }
            set { SetBACnetCharacter(value); }
        }

        public BACnet_CharacterString GetBACnetCharacter()
        {
            return (BACnet_CharacterString)GetIndexValue(EnumChoice.Character);
        }

        public BACnet_CharacterString SetBACnetCharacter()
        {
            // Uses the lookup with the flag set to true and casts the result to
            // BACnet_CharacterString, the type registered at position 1.
            return (BACnet_CharacterString)SetIndexValue(EnumChoice.Character);
        }

        public void SetBACnetCharacter(object aValue)
        {
            SetIndexValue(EnumChoice.Character, aValue);
        }

        /// <summary>
        /// Shared by every instance made through the parameterless constructor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ConfirmedTextMessage-Request.messageClass");

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("numeric", 0, BACnet_Unsigned.AsnType);
                AddField("character", 1, BACnet_CharacterString.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ConfirmedTextMessageRequestMessageClass(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above, not tags.
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Positions and tags coincide here only because the two AddField calls use tags 0 and
            /// 1 in that order.
            /// </summary>
            Numeric = 0,
            Character = 1
        }
    }
}
