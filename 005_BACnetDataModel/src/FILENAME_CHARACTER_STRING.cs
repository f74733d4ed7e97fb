namespace BACnetDataModel
{
    /// <summary>
    /// Defines a class that represents an BACnet_CharacterString whose encoding is that of the file system on which the file is stored. This 
    /// data type is useful when the initiating BACnet-user has knowledge of the file system format of the responding device only if this 
    /// data type is used. Clearly this would be useful for accessing object CharacterString properties like the BACnet File resource. 
    /// </summary>
    public class FILENAME_CHARACTER_STRING : BACnet_CharacterString
    {
        #region Constructors
        public FILENAME_CHARACTER_STRING() : this(AsnType) { }
        public FILENAME_CHARACTER_STRING (TYPE_ASN1 aTypeASN1)
	        : base (aTypeASN1)
        {
        }
        #endregion Constructors
        #region AsnType class
        public class TYPE_ASN1 : BACnet_CharacterString.TypeASN1
        {
            internal TYPE_ASN1(string aClassName)
                : base(aClassName)
            {

            }
            /// <summary>
            /// Creates instances of this subclass, so values built from this type are never plain
            /// BACnet_CharacterString objects.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new FILENAME_CHARACTER_STRING (this);
            }
        }
        #endregion AsnType class

        /// <summary>
        /// Type descriptor shared by all instances built through the parameterless constructor.
        /// </summary>
        public static TYPE_ASN1 AsnType = new TYPE_ASN1("FileNameCharacterString");

   } // end of FILENAME_CHARACTER_STRING
}
