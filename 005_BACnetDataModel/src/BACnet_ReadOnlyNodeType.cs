using BACnetDataModel.Stack.Apdu;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnet_ReadOnlyNodeType class implements a BACnet 
    /// NodeType for the internal standard object.
    /// The READ_ONLY mode is activated, then it is not possible to write
    /// the standard object with an exterior BACnet application.
    /// </summary>
    public class BACnet_ReadOnlyNodeType : BACnet_NodeType, IPropertyWritePropertyItf
    {
        #region<< IPropertyWritePropertyItf Members >>
        /// <summary>
        /// Function that do a special treatment before to write a property.
        /// </summary>
        /// <param name="aContext">Additional context about the executed service.</param>
        /// <param name="aPropertyArrayIndex">Index in the array to write.</param>
        /// <param name="aPropertyValue">New value.</param>
        /// <param name="aPriority">Priority.</param>
        void IPropertyWritePropertyItf.SetPropertyValue(ApduIncomingData aContext, BACnet_Unsigned aPropertyArrayIndex,
                                                        BACnet_Any aPropertyValue, BACnet_Unsigned aPriority)
        {
            // Every write request is denied, so the node type can only be changed by local code.
            throw BACnet_ErrorException.NewPropertyWriteAccessDeniedException("READ_ONLY_NODE_TYPE");
        }

        #endregion

        #region<< Constructors >>
        /// <summary>
        /// BACnet_ReadOnlyNodeType default constructor.
        /// </summary>
        public BACnet_ReadOnlyNodeType()
        {
        }
        /// <summary>
        /// BACnet_ReadOnlyNodeType constructor with a string.
        /// </summary>
        /// <param name="aValue">Value.</param>
        public BACnet_ReadOnlyNodeType(string aValue)
            : base(aValue)
        {
        }
        #endregion
    }
}
