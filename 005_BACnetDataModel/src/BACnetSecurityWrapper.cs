namespace BACnetDataModel
{
    /// <summary>
    /// Fonction de rappel des informations de sécurité
    /// </summary>
    /// <param name="aSecureOutgoingNpdu"></param>
    /// <param name="aSecureIncomingWrapper"></param>
    /// <param name="aSecurityResponse"></param>
    public delegate void ExecuteSecurityResponse(BACnet_SecurityWrapper aSecureOutgoingNpdu, BACnet_SecurityWrapper aSecureIncomingWrapper,
                                                 BACnet_SecurityWrapperServiceDataSecurityResponse aSecurityResponse);
}
