using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnet_ConstantCharacterString class implements a BACnet 
    /// CharacterString for the internal standard object.
    /// The READ_ONLY mode is activated, then it is not possible to write
    /// the standard object with an exterior BACnet application.
    /// </summary>
    public class BACnet_ConstantCharacterString : BACnet_CharacterString
    {
        #region<< TypeASN1 >>
        /// <summary>
        /// TypeASN1 class.</summary>
        public new class TypeASN1 : BACnet_CharacterString.TypeASN1
        {
            #region<< Members >>
            /// <summary>
            /// One shared constant instance for this type, returned by every NewObjectASN1 call.
            /// </summary>
            private readonly BACnet_ConstantCharacterString constantCharacterString;
            #endregion

            #region<< Constructors >>
            /// <summary>
            /// TypeASN1 constructor.</summary>
            /// <param name="aClassName">Name of the class to be instantiated.</param>
            /// <param name="aValue">Value.</param>
            public TypeASN1(string aClassName, string aValue)
                : base(aClassName)
            {
                constantCharacterString = new BACnet_ConstantCharacterString(this, aValue);
            }
            #endregion
            
            #region<< Public Methods >>
            /// <summary>
            /// Gets the Object.</summary>
            /// <returns>
            /// Object ASN1.</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                // Every call returns the same instance, which is shared by all users of this type.
                return constantCharacterString;
            }
            #endregion
        }
        #endregion
        
        #region<< Constructors >>
        /// <summary>
        /// Creates a new BACnet_ConstantCharacterString with a null parent.</summary>
        /// <param name="aValue">Value.</param>
        public BACnet_ConstantCharacterString(string aValue)
        {
            SetValue(aValue);
        }
        /// <summary>
        /// Creates a new BACnet_ConstantCharacterString.</summary>
        /// <param name="aTypeASN1">Type reference object.</param>
        /// <param name="aValue">Value to set.</param>
        public BACnet_ConstantCharacterString(TypeASN1 aTypeASN1, string aValue)
            : base(aTypeASN1)
        {
            SetValue(aValue);
        }
        #endregion

        /// <summary>
        /// Sets a parent.</summary>
        /// <param name="aParent">aParent.</param>
        public override void SetParent(ObjectASN1 aParent)
        {
        }

        /// <summary>
        /// Sets the Values.</summary>
        /// <param name="aObject">aObject.</param>
        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                // A null string is rejected, so a constant always holds a value.
                throw new ArgumentNullException();
            }
            base.SetValue(aObject);
        }
    }
}
