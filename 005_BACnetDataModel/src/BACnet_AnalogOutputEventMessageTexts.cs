namespace BACnetDataModel
{
    /// <summary>
    /// <para>ANALOG-OUTPUT ::= CLASS {</para>
    /// <para> ...</para>
    /// <para> &amp;event-message-texts                ARRAY OF CharacterString OPTIONAL,</para>
    /// <para></para>
    /// <para> &amp;event-message-texts-config         ARRAY OF CharacterString OPTIONAL,</para>
    /// <para> ...</para>
    /// <para>}</para>
    /// </summary>
    public class BACnet_AnalogOutputEventMessageTexts : ArrayOf
    {
        /// <summary>
        /// Analog-output version of the message text array, kept apart by its class-qualified name.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ANALOG-OUTPUT.event-message-texts");

        public BACnet_AnalogOutputEventMessageTexts()
            : this(AsnType)
        {
        }

        protected BACnet_AnalogOutputEventMessageTexts(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The index is passed straight to the base ArrayOf; the cast relies on the element type
        /// registered below.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        /// <summary>
        /// <para>ARRAY OF CharacterString</para>
        /// </summary>
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Fixed array size of 3 elements of CharacterString.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AnalogOutputEventMessageTexts(this);
            }
        }
    }
}
