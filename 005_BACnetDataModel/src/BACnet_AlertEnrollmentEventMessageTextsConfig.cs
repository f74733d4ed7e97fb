namespace BACnetDataModel
{
    /// <summary>
    /// <para>ALERT-ENROLLMENT ::= CLASS {</para>
    /// <para> ...</para>
    /// <para> &amp;event-message-texts                ARRAY OF CharacterString OPTIONAL,</para>
    /// <para></para>
    /// <para> &amp;event-message-texts-config         ARRAY OF CharacterString OPTIONAL,</para>
    /// <para> ...</para>
    /// <para>}</para>
    /// </summary>
    public class BACnet_AlertEnrollmentEventMessageTextsConfig : ArrayOf
    {
        /// <summary>
        /// Same shape as the event-message-texts array, but a separate descriptor so the two
        /// properties stay distinct types.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ALERT-ENROLLMENT.event-message-texts-config");

        public BACnet_AlertEnrollmentEventMessageTextsConfig()
            : this(AsnType)
        {
        }

        protected BACnet_AlertEnrollmentEventMessageTextsConfig(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Elements come back as BACnet_CharacterString because that is the element type registered
        /// below.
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
            /// Fixed array size of 3, the same as the matching event-message-texts array.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AlertEnrollmentEventMessageTextsConfig(this);
            }
        }
    }
}
