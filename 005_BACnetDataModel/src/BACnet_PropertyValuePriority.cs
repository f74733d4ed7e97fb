using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Class representing a BACnet Type BACnet_PropertyValuePriority.
    /// 
    /// ASN.1
    /// 
    /// BACnetPropertyValue.priority ::= Unsigned (1..16)
    /// 
    /// END OF WHAT THIS CLASS IS REPRESENTING.
    /// </summary>
    public class BACnet_PropertyValuePriority : BACnet_Unsigned
    {
        /// <summary>
        /// The new modifier hides the base TypeASN1 so this class can carry its own limits while
        /// still being a BACnet_Unsigned.TypeASN1.
        /// </summary>
        public new class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The 1 to 16 bounds come from Unsigned (1..16) in the ASN.1 definition; they are
                // set on the type, so every instance shares them.
                SetMinValue(1);
                SetMaxValue(16);
            }
            /// <summary>
            /// Returning this subclass lets fields built from AsnType keep the priority range
            /// instead of plain Unsigned limits.
            /// </summary>
            public override ObjectASN1 NewObjectASN1() { return new BACnet_PropertyValuePriority(this); }
        }
        /// <summary>
        /// AsnType is shared by every default-constructed priority and by the Priority field of
        /// BACnet_PropertyValue, so changing its limits affects both.
        /// </summary>
        public static readonly new TypeASN1 AsnType = new TypeASN1("BACnetPropertyValue.priority");

        /// <summary>
        /// Protected constructor. Used for any class that inherits BACnet_PropertyValuePriority and define it's own AsnType.
        /// </summary>
        /// <param name="aTypeASN1">The TypeASN1 that defines the AsnType variable in it's class.</param>
        protected BACnet_PropertyValuePriority(TypeASN1 aTypeASN1) : base((BACnet_Unsigned.TypeASN1)aTypeASN1) { }

        /// <summary>
        /// This constructor is used when generating a static generated sequence object for BACnetPropertyValuePriority This
        /// object is passed in as the TypeASN1 argument for the protected constructor BACnet_PropertyValuePriority.
        /// </summary>
        public BACnet_PropertyValuePriority() : this(AsnType) { }

        /// <summary>
        /// This constructor is used when initilizing a BACnet_PropertyValuePriority object. To initilze you must pass an object
        /// and based on the type of the passed in object it will set the value.
        /// 
        /// Allowable types: int, uint, short, byte, ushort, Number
        /// </summary>
        /// <param name="aObject">The object used for initilizing the components value.</param>
        public BACnet_PropertyValuePriority(Object aObject) : this() { SetValue(aObject); }
    }
}
