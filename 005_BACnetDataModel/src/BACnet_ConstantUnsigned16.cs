using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnet_ConstantUnsigned16 class implements a BACnet unsigned 16 bits
    /// for the internal standard object.  The READ_ONLY mode is activated,
    /// then it is not possible to write the standard object with an exterior
    /// BACnet application.
    /// </summary>
    public class BACnet_ConstantUnsigned16 : BACnet_Unsigned16
    {
            #region<< TYpeASN1 >>
        /// <summary>
        /// TypeASN1 class.</summary>
        public new class TypeASN1 : BACnet_Unsigned16.TypeASN1
        {
            #region<< Members >>
            /// <summary>
            /// The single constant instance returned for this type.
            /// </summary>
            private readonly BACnet_ConstantUnsigned16 constantUnsigned16;
            #endregion
            #region<< Constructors >>
            
            /// <summary>
            /// TypeASN1 constructor.</summary>
            /// <param name="aClassName">Name of the class to be instantiated.</param>
            /// <param name="aValue">Value.</param>
            public TypeASN1(string aClassName, ushort aValue)
                : base(aClassName)
            {
                // Built once here, when the type is constructed.
                constantUnsigned16 = new BACnet_ConstantUnsigned16(this, aValue);
            }
            #endregion

            #region<< public Methods >>
            /// <summary>
            /// Gets the Object.</summary>
            /// <returns>
            /// Object ASN1.</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                // Every call returns the same instance, never a copy.
                return constantUnsigned16;
            }
            #endregion
        }
        #endregion
        
        #region<< Constructors>>
        /// <summary>
        /// Creates a new BACnet_ConstantUnsigned16.</summary>
        /// <param name="aTypeASN1">Type reference object.</param>
        /// <param name="aValue">Value.</param>
        public BACnet_ConstantUnsigned16(TypeASN1 aTypeASN1, ushort aValue)
            : base(aTypeASN1)
        {
            SetValue(aValue);
        }

        /// <summary>
        /// Creates a new BACnet_ConstantUnsigned16 with a null parent.</summary>
        /// <param name="aValue">Value.</param>
        public BACnet_ConstantUnsigned16(ushort aValue)
            :base(aValue)
        {
        }
        #endregion

        #region<< Public Methods >>
        /// <summary>
        /// Sets the parent.</summary>
        /// <param name="aParent">Class that hangs around this element.</param>
        public override void SetParent(ObjectASN1 aParent)
        {
        }

        /// <summary>
        /// Sets the value.</summary>
        /// <param name="aObject">Value.</param>
        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                // A null value is rejected before the base conversion runs.
                throw new ArgumentNullException();
            }
            base.SetValue(aObject);
        }
        #endregion
    }
}
