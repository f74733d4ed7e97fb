using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnet_ConstantUnsigned class implements a BACnet Unsigned
    /// for the internal standard object.  The READ_ONLY mode is activated,
    /// then it is not possible to write the standard object with an exterior
    /// BACnet application.
    /// </summary>
    public class BACnet_ConstantUnsigned : BACnet_Unsigned
    {
        #region << Constructors >>
        /// <summary>
        /// Creates a new BACnet_ConstantUnsigned with a null parent.
        /// </summary>
        /// <param name="aValue">Value.</param>
        public BACnet_ConstantUnsigned(ulong aValue)
        {
            SetValue(aValue);
        }
        #endregion


        #region<< TypeASN1 >>
        /// <summary>
        /// TypeASN1 class.
        /// </summary>
        public new class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            #region<< Members >>
            /// <summary>
            /// The single constant instance, built once per type and handed back on every
            /// NewObjectASN1 call.
            /// </summary>
            private readonly BACnet_ConstantUnsigned constantCharacterString;
            #endregion

            #region<< Constructors >>
            /// <summary>
            /// TypeASN1 constructor.
            /// </summary>
            /// <param name="aClassName">Name of the class to be instantiated.</param>
            /// <param name="aValue">Value.</param>
            public TypeASN1(string aClassName, ulong aValue)
                : base(aClassName)
            {
                // Passing this links the constant to its type descriptor.
                constantCharacterString = new BACnet_ConstantUnsigned(this, aValue);
            }
            #endregion

            #region<< Public Methods >>
            /// <summary>
            /// Gets the Object.
            /// </summary>
            /// <returns>
            /// Object ASN1.
            /// </returns>
            public override ObjectASN1 NewObjectASN1()
            {
                // Every call returns the same shared instance instead of a new object, so callers
                // must not change it.
                return constantCharacterString;
            }
            #endregion
        }
        #endregion

        #region<< new BACnet_ConstantUnsigned(BACnet_ConstantUnsigned.TypeASN1 aTypeASN1, ulong aValue) >>
        /// <summary>
        /// Creates a new BACnet_ConstantUnsigned.
        /// </summary>
        /// <param name="aTypeASN1">Type reference object.</param>
        /// <param name="aValue">Value.</param>
        public BACnet_ConstantUnsigned(TypeASN1 aTypeASN1, ulong aValue)
            : base(aTypeASN1)
        {
            SetValue(aValue);
        }
        #endregion


        #region<< SetParent(ObjectASN1 aParent) >>
        /// <summary>
        /// Sets the parent.</summary>
        /// <param name="aParent">Class that hangs around this element.</param>
        public override void SetParent(ObjectASN1 aParent)
        {
        }
        #endregion

        #region<< SetValue(object aObject) >>
        /// <summary>
        /// Sets the object value.</summary>
        /// <param name="aObject">The Object Value.</param>
        /// <exception cref="ArgumentNullException">If parameter is null.
        /// Parameter name: aObject.</exception>
        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                // A null value is rejected before it reaches the base setter.
                throw new ArgumentNullException();
            }
            base.SetValue(aObject);
        }
        #endregion
    }
}
