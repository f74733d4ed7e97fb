/*
 * Declares a network-layer service that is also a client of the plain and secure link layers, and
 * adds security operations to it. These cover key generation, events asking for key updates or a
 * master key, and lookup and storage of response-code policies. Factory methods build each secure
 * network message as an outgoing NPDU.
 */
using System;
using BACnetDataModel.Stack.Lpdu;

namespace BACnetDataModel.Stack.Npdu
{
    public interface ISecureNpduServiceItf : INetworkLayerService, ISecureLpduClientItf, ILpduClientItf
    {
        event EventHandler OnRequestKeyUpdate;
        event EventHandler OnRequestMasterKey;

        void GenerateDistributionKey (BACnet_Algorithm aAlgorithm);
        byte GenerateKeySet (uint aActivationTime, uint aExpirationTime, BACnet_KeyIdentifier [] aKeyIdentifiers);
        void GenerateMasterKey (BACnet_Algorithm aAlgorithm);

        BACnet_SecurityWrapper GetBACnetSecurityWrapper (INpduDataItf aRequestNpdu);
        BACnet_NetworkSecurity GetNetworkSecurityObject ();

        /// <summary>
        /// Pairs with SetResponseCodePolicy below, where a policy is keyed by secure message type
        /// and response code.
        /// </summary>
        BACnet_ResponseAction GetResponseCodePolicy (BACnet_SecureNetworkMessageType aSecureNetworkMessageType, BACnet_SecurityResponseCode.EnumChoice aResponseCode);

        /// <summary>
        /// One overload addresses a peer directly, with an optional nullable device identifier. The
        /// other builds the request from a secure NPDU that has already been received.
        /// </summary>
        INpduDataItf NewChallengeRequest (BACnet_Address aPeerAddress, Nullable<UInt32> aPeerDeviceIdentifier);
        INpduDataItf NewChallengeRequest (INpduDataItf aIncomingSecureNpdu);

        INpduDataItf NewNetworkNumberIs ();

        INpduDataItf NewRequestKeyUpdate (BACnet_Address aPeerAddress, Nullable<UInt32> aPeerDeviceIndentifier, bool aRequestDistributionKey);

        INpduDataItf NewRequestMasterKey ();

        INpduDataItf NewSecurityPayload(BACnet_Address aPeerAddress, Nullable<UInt32> aPeerDeviceIndentifier);

        INpduDataItf NewSecurityResponse (INpduDataItf aIncomingSecureNpdu, BACnet_SecurityResponseCode.EnumChoice aResponseCode);

        INpduDataItf NewSetMasterKey (BACnet_Address aPeerAddress, Nullable<UInt32> aPeerDeviceIdentifier, BACnet_Algorithm [] aAlgorithms);

        INpduDataItf NewUpdateDistributionKey(BACnet_Address aPeerAddress, Nullable<UInt32> aPeerDeviceIndentifier);

        /// <summary>
        /// aControl is a flags value from UpdateKeySetControl whose bits say, for each of the two
        /// key sets, whether its info and identifiers are present.
        /// </summary>
        INpduDataItf NewUpdateKeySet (BACnet_Address aPeerAddress, Nullable<UInt32> aPeerDeviceIndentifier,
                                    UpdateKeySetControl aControl,
                                    int aKeySet1, BACnet_KeyIdentifier [] aKeys1,
                                    int aKeySet2, BACnet_KeyIdentifier [] aKeys2);

        INpduDataItf NewWhatIsNetworkNumber ();

        void SetKey (BACnet_SecurityWrapper aOutgoingSecurityWrapper, BACnet_KeyNumber akeyNumber);

        bool SetResponseCodePolicy (BACnet_SecureNetworkMessageType aSecureNetworkMessageType, BACnet_SecurityResponseCode.EnumChoice aResponseCode, BACnet_ResponseAction aResponseAction);
    }
}
