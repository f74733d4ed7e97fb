/*
 * Limits the DeviceCommunicationControl password to a character string of 1 to 20 characters by
 * setting those bounds once on the static descriptor, which every instance built by the public
 * constructors shares.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// CharacterString (SIZE(1..20))
    /// </summary>
    public class BACnet_DeviceCommunicationControlRequestPassword : BACnet_CharacterString
    {
        public static readonly new TypeASN1 AsnType = new TypeASN1("DeviceCommunicationControl-Request.password");

        public new class TypeASN1 : BACnet_CharacterString.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                SetMinLength(1);
                SetMaxLength(20);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DeviceCommunicationControlRequestPassword(this);
            }
        }

        public BACnet_DeviceCommunicationControlRequestPassword() : this(AsnType) { }
        /// <summary>
        /// The string goes through SetValue only after this() has bound the bounded descriptor.
        /// </summary>
        public BACnet_DeviceCommunicationControlRequestPassword(string aValue) : this() { SetValue(aValue); }
        protected BACnet_DeviceCommunicationControlRequestPassword(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
    }
}
