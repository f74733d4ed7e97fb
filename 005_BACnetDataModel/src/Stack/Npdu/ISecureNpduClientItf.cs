namespace BACnetDataModel.Stack.Npdu
{
    //  Client Interface for Secure NPDU Services
    public interface ISecureNpduClientItf
    {
        // Method to process downstream SecurityResponse
        void ToSecurityErrorIndication (BACnet_SecurityWrapper aSecurityWrapper, bool aPeerMessage, BACnet_SecurityWrapperServiceDataSecurityResponse aSecurityResponse);
    }
}
