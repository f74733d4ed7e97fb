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
    public class BACnet_AlertEnrollmentEventMessageTexts : ArrayOf
    {
        /// <summary>
        /// The descriptor name qualifies the property by its object class, so each class gets its
        /// own array type even where the element types match.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ALERT-ENROLLMENT.event-message-texts");

        public BACnet_AlertEnrollmentEventMessageTexts()
            : this(AsnType)
        {
        }

        protected BACnet_AlertEnrollmentEventMessageTexts(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The index is passed straight to the base ArrayOf; the shown code does not fix whether it
        /// starts at 0 or 1.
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
                return new BACnet_AlertEnrollmentEventMessageTexts(this);
            }
        }
    }
}
