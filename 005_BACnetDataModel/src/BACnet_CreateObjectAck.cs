/*
 * Models the CreateObject acknowledgement as a plain object identifier. All value handling comes
 * from BACnet_ObjectIdentifier; this class only adds its own "CreateObject-ACK" descriptor, whose
 * NewObjectASN1 builds instances of this class.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// CreateObject-ACK ::= BACnetObjectIdentifier
    /// </summary>
    public class BACnet_CreateObjectAck : BACnet_ObjectIdentifier
    {
        public static readonly new TypeASN1 AsnType = new TypeASN1("CreateObject-ACK");

        public new class TypeASN1 : BACnet_ObjectIdentifier.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_CreateObjectAck(this);
            }
        }

        public BACnet_CreateObjectAck() : this(AsnType) { }
        /// <summary>
        /// Chains to the parameterless constructor first, so the shared descriptor is bound before
        /// SetValue stores aObject.
        /// </summary>
        public BACnet_CreateObjectAck(object aObject) : this() { SetValue(aObject); }
        protected BACnet_CreateObjectAck(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
    }
}
