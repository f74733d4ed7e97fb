using BACnetDataModel.Stack.Apdu;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnet_ReadOnlyCharacterString class implements a BACnet 
    /// CharacterString for the internal standard object.
    /// The READ_ONLY mode is activated, then it is not possible to write
    /// the standard object with an exterior BACnet application.
    /// </summary>
    public class BACnet_ReadOnlyCharacterString : BACnet_CharacterString, IPropertyWritePropertyItf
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
            // Every write request is refused with a write-access-denied error, whatever value is
            // sent. Local code can still call SetValue directly.
            throw BACnet_ErrorException.NewPropertyWriteAccessDeniedException("READ_ONLY_CHARACTER_STRING");
        }

        #endregion

        #region<< Constructors >>
        /// <summary>
        /// BACnet_ReadOnlyCharacterString default constructor.
        /// </summary>
        public BACnet_ReadOnlyCharacterString()
        {
        }
        /// <summary>
        /// BACnet_ReadOnlyCharacterString constructor with a string.
        /// </summary>
        /// <param name="aValue">Value.</param>
        public BACnet_ReadOnlyCharacterString(string aValue)
            : base(aValue)
        {
        }
        #endregion
    }
}
