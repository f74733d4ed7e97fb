/*
 * Keeps the transaction bookkeeping of the APDU service: per-peer pools of 256 slots indexed by
 * invoke ID, one dictionary for client (outgoing) transactions and one for server (incoming) ones,
 * both keyed by peer address. Freeing a transaction resets its state to idle, clears its slot, and
 * removes the peer's pool once every slot is empty. On close, client transactions are freed first,
 * then every pending server request is aborted and the server dictionary is emptied. Client lookup
 * retries with network number 0 and the same MAC when the exact address misses; server lookup does
 * not. Small nested classes pair a PDU type or response with its data.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Linq;

using BACnetLogger;
using BACnetDataModel;
using BACnetAppFwk;

using BACnetDataModel.Stack.Apdu;
using BACnetDataModel.Stack.Npdu;



namespace BACnetApdu
{
    /**
    * <summary>
    * Implementation of BACnet Application Protocol Data Unit Service.
    * </summary>
    */
    public sealed partial class BACnet_ApduServiceImpl : IApplicationLayerService, INpduClientItf, IXerReaderItf
    {

        #region Init Param Section

        /// <summary>
        /// Lookup tables indexed by an encoded value, e.g. index 3 gives 480 octets and index 7 of
        /// the segments table gives 65535; an index past the end throws IndexOutOfRangeException.
        /// </summary>
        private static readonly uint[] MaxApduLengthInApci = { 50, 128, 206, 480, 1024, 1476 };
        private static readonly uint[] MaxSegmentsAcceptedInApci = { 0, 2, 4, 8, 16, 32, 64, 65535 };

        #endregion Init Param Section

        #region Free TSM Section

        #region Free All Tsm Section

        private void FreeAllServerTsmAtClose()
        {

            KeyValuePair<BACnet_Address, BACnet_ServerTsmPool> kvp;

            // The pass count is fixed at the entry count on entry, and each pass works on whatever
            // entry Last() currently yields.
            for (int i = serverTsmPoolDictionary.Count; i > 0; --i)
            {

                kvp = serverTsmPoolDictionary.Last();
                // A peer with no pool or no request array is dropped without any abort.
                if (kvp.Value == null || kvp.Value.IncomingRequests == null)
                {
                    serverTsmPoolDictionary.Remove(kvp.Key);
                    continue;
                }

                foreach (BACnet_ApduIncomingDataImpl aIncomingApdu in kvp.Value.IncomingRequests)
                {
                    // All 256 slots are walked; empty ones are skipped.
                    if (aIncomingApdu == null) continue;
                    // A confirmed request PDU is set on each pending request and initialized with
                    // no ApduConf before its invoke ID is passed to AbortRequestServer with reason
                    // InvalidApduInThisState.
                    var aApduConfirm=  aIncomingApdu.SetBACnetConfirmedRequestPdu();
                    InitConfirmedServiceRequestClient(aApduConfirm, null);
                    AbortRequestServer(aIncomingApdu, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, (byte?)aApduConfirm.GetBACnetInvokeId());
                }
                serverTsmPoolDictionary.Remove(kvp.Key);

            }


            // Each entry is removed once its requests are aborted, so the next pass takes the
            // next peer. The clear catches anything left.
            serverTsmPoolDictionary.Clear();
        }

        private void FreeAllTsmOnClose()
        {
            // Client pools are freed before server requests are aborted.
            FreeAllClientTsmAtClose();
            FreeAllServerTsmAtClose();
        }

        #endregion Free All Tsm Section

        #region Free One TSM Section
        /// <param name="aOutgoingApdu"></param>
        private void FreeClientTsm(BACnet_ApduOutgoingDataImpl aOutgoingApdu)
        {
            // A null transaction is ignored; otherwise the state is reset to idle even when no
            // pool is found for the peer.
            if (aOutgoingApdu == null) return;
            aOutgoingApdu.state = BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateIdle;
            BACnet_ClientTsmPool aClientTsmPool;
            if (!clientTsmPoolDictionary.TryGetValue(aOutgoingApdu.GetPeerAddress(), out aClientTsmPool)) return;

            byte? aInvokeID = aOutgoingApdu.GetBACnetConfirmedRequestPdu().GetBACnetInvokeId().GetByteValue();
            // Without an invoke ID no slot can be located, so the pool is left as is.
            if (!aInvokeID.HasValue) return;
                
            aClientTsmPool.OutgoingRequests[aInvokeID.Value] = null;

            // The pool is kept while any slot is still in use, e.g. with IDs 5 and 9 pending,
            // freeing 5 keeps it and then freeing 9 removes it.
            for (int i=0; i < aClientTsmPool.OutgoingRequests.Length; ++i)
                if (aClientTsmPool.OutgoingRequests[i] != null) return;

            clientTsmPoolDictionary.Remove(aOutgoingApdu.GetPeerAddress());
        }

        /// <param name="aIncomingApdu"></param>
        private void FreeServerTsm(BACnet_ApduIncomingDataImpl aIncomingApdu)
        {
            if (aIncomingApdu == null) return;
            aIncomingApdu.state = BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateIdle;
            BACnet_ServerTsmPool aServerTsmPool;
            if (!serverTsmPoolDictionary.TryGetValue(aIncomingApdu.GetPeerAddress(), out aServerTsmPool)) return;

            byte? aInvokeID = aIncomingApdu.GetBACnetConfirmedRequestPdu().GetBACnetInvokeId().GetByteValue();
            // Unlike the client path, a missing invoke ID throws here instead of returning.
            if (aInvokeID == null) throw new Exception();

            aServerTsmPool.IncomingRequests[aInvokeID.Value] = null;
            // The invoke ID is cleared only after it was used to index the slot.
            aIncomingApdu.GetBACnetConfirmedRequestPdu().SetBACnetInvokeId(null);

            for (int i = 0; i < aServerTsmPool.IncomingRequests.Length; ++i)
                if (aServerTsmPool.IncomingRequests[i] != null) return;


            serverTsmPoolDictionary.Remove(aIncomingApdu.GetPeerAddress());
        }

        #endregion Free One TSM Section

        #endregion Free TSM Section

        #region InvokeID Calcul Section
        /// <summary>
        /// This function returns the corresponding client tsm with the aPeerAddress and the aInvokeId
        /// </summary>
        /// <param name="aPeerAddress"></param>
        /// <param name="aInvokeId"></param>
        /// <returns></returns>
        private BACnet_ApduOutgoingDataImpl GetClientTsm(BACnet_Address aPeerAddress, byte aInvokeId)
        {
            BACnet_ClientTsmPool aClientTsmPool;
            // Exact peer address is tried first.
            BACnet_ApduOutgoingDataImpl aOutgoingTsm = clientTsmPoolDictionary.TryGetValue(aPeerAddress, out aClientTsmPool) ? aClientTsmPool.OutgoingRequests[aInvokeId] : null;
            if (aOutgoingTsm != null) return aOutgoingTsm;

            // Fallback key with network number 0 and the same MAC, so a transaction stored under
            // that address is still found when the exact lookup misses.
            BACnet_Address anotherMacAddress = new BACnet_Address(new BACnet_Unsigned16(0), aPeerAddress.MacAddress);
            return clientTsmPoolDictionary.TryGetValue(anotherMacAddress, out aClientTsmPool) ? aClientTsmPool.OutgoingRequests[aInvokeId] : null;
        }

        /// <summary>
        /// This function returns the corresponding server tsm associated with the PeerAddress and the aInvokeId
        /// </summary>
        /// <param name="aInvokeId"></param>
        /// <returns></returns>
        private BACnet_ApduIncomingDataImpl GetServerTsm(BACnet_Address aPeerAddress, byte aInvokeId)
        {
            BACnet_ServerTsmPool aServerTsmPool;
            // No fallback address here: only an exact peer match finds the request.
            return serverTsmPoolDictionary.TryGetValue(aPeerAddress, out aServerTsmPool) ? aServerTsmPool.IncomingRequests[aInvokeId] : null;
        }


        /// <summary>
        /// Static, so a single counter is shared by every instance of the service.
        /// </summary>
        private static byte nextInvokeIdCli = 0;          /* next invoke ID for TSM */

        #endregion InvokeID Calcul Section

        #region Apdu Low Data
        /// <summary>
        /// Pairs a PDU type with an untyped payload object.
        /// </summary>
        private class ApduLowData
        {
            public BACnet_Pdu.EnumChoice pduType;
            public Object apduLowData;

            public ApduLowData(BACnet_Pdu.EnumChoice type, Object data)
            {
                pduType = type;
                apduLowData = data;
            }
        };

        #endregion Apdu Low Data
        
        #region Apdu Response
        /// <summary>
        /// Apdu response class
        /// </summary>
        private class ApduResponse
        {
            public BACnet_Pdu responsePdu;
            public System.Nullable<UInt32> invokeId;
            public FenreTecStatus status;
            public SemaphoreSlim asyncResponseWaitEvent;
            
            public ApduResponse(BACnet_Pdu aRespPdu, uint? aInvokeId)
            {
                responsePdu = aRespPdu;
                invokeId = aInvokeId;
                
                // Initial count 0 and maximum 1: a Wait blocks until Release is called, and a
                // second Release before any Wait throws SemaphoreFullException.
                asyncResponseWaitEvent = new SemaphoreSlim(0, 1);
                
            }
        };

        #endregion Apdu Response

        #region Apdu App Receive Data
        /// <summary>
        /// Pairs a PDU type with an untyped payload object.
        /// </summary>
        private class ApduAppReceiveData
        {
            public BACnet_Pdu.EnumChoice pduType;
            public Object apduData;

            public ApduAppReceiveData(BACnet_Pdu.EnumChoice type, Object data)
            {
                pduType = type;
                apduData = data;
            }
        };

        #endregion Apdu App Receive Data

        #region BACnet Client TsmPool
        private class BACnet_ClientTsmPool
        {
            public BACnet_ApduOutgoingDataImpl[] OutgoingRequests;

            public BACnet_ClientTsmPool()
            {
                // 256 slots cover every byte invoke ID from 0 to 255, so indexing with a byte
                // never goes out of range.
                OutgoingRequests = new BACnet_ApduOutgoingDataImpl[256];
            }
            
        }

        #endregion BACnet Client Tsm Pool

        #region BACnet Server Tsm Pool
        private class BACnet_ServerTsmPool
        {
            public readonly BACnet_ApduIncomingDataImpl[] IncomingRequests;

            public BACnet_ServerTsmPool()
            {
                // 256 slots, one per byte invoke ID; the array reference is readonly, though its
                // slots are still set and cleared.
                IncomingRequests = new BACnet_ApduIncomingDataImpl[256];

            }
        }

        #endregion BACnet Server Tsm Pool
    }

}
