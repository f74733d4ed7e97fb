using System.Collections.Generic;
using System.Linq;
using BACnetDataModel;
using BACnetDataModel.Stack.Npdu;

namespace BACnetNpdu
{
    /// <summary>
    /// The network layer side of the router: each port is an NPDU service of its own (created from
    /// the NPDU_SERVICE elements), with this router as its client. Outgoing NPDUs go out through
    /// the port service that created them, received ones come up through INpduClientItf and are
    /// delivered or forwarded by the routing table.
    /// </summary>
    public partial class BACnet_RouterServiceImpl
    {
        private StackConfiguration routerStackConfiguration;

        FenreTecStatus INetworkLayerService.DataRequest(INpduDataItf aOutgoingNpdu)
        {
            if (aOutgoingNpdu == null)
            {
                return FenreTecStatus.InvalidParameter;
            }
            INetworkLayerService localService = aOutgoingNpdu.GetNpduService() ?? localServiceNpdu;
            if (localService == null)
            {
                return FenreTecStatus.StackNotInitialized;
            }
            return localService.DataRequest(aOutgoingNpdu);
        }

        StackConfiguration INetworkLayerService.GetConfiguration()
        {
            return routerStackConfiguration;
        }

        /// <summary>
        /// Each port service gets the data link entry of its own port id. The network of each
        /// port is then routed to that port.
        /// </summary>
        void INetworkLayerService.SetConfiguration(StackConfiguration stackConfiguration)
        {
            if (stackConfiguration == null)
            {
                throw new InvalidParameter();
            }
            foreach (KeyValuePair<byte, INetworkLayerService> port in router.GetPortsNpdu())
            {
                StackConfiguration portConfiguration = (StackConfiguration)stackConfiguration.Clone();
                portConfiguration.DlConf.RemoveAll(dl => dl.Port == null || dl.Port.GetByteValue() != port.Key);
                if (portConfiguration.DlConf.Count == 0)
                {
                    continue;
                }
                port.Value.SetConfiguration(portConfiguration);

                ushort? networkNumber = port.Value.GetLocalNetworkNumber()?.GetUInt16Value();
                if (networkNumber.HasValue && networkNumber.Value != 0)
                {
                    routingTable[networkNumber.Value] = port.Value;
                }
            }
            routerStackConfiguration = stackConfiguration;
        }

        BACnet_Unsigned16 INetworkLayerService.GetLocalNetworkNumber()
        {
            return localServiceNpdu?.GetLocalNetworkNumber();
        }

        void INetworkLayerService.IndicateReceptionRequest()
        {
            clientNpdu.IndicateReception();
        }

        /// <summary>
        /// Lets every port pass on its next received frame; returns how many frames are left.
        /// </summary>
        int INetworkLayerService.ProcessReceive()
        {
            return router.GetServicesNpdu().Sum(port => port.ProcessReceive());
        }

        void INpduClientItf.IndicateReception()
        {
            clientNpdu.IndicateReception();
        }

        /// <summary>
        /// I-Am-Router-To-Network on the primary port, listing aNetworkNumbers, or when that list
        /// is empty every network this router reaches.
        /// </summary>
        private INpduDataItf NewIAmRouterToNetwork(BACnet_Address aPeerAddress, ushort[] aNetworkNumbers)
        {
            INpduDataItf outgoingNpdu = localServiceNpdu?.NewOutgoingNpdu(aPeerAddress);
            if (outgoingNpdu == null)
            {
                return null;
            }
            outgoingNpdu.SetNetworkMessageType((byte)NetworkMessageType.NlmIAmRouterToNetwork);
            IEnumerable<ushort> networkNumbers = aNetworkNumbers.Length != 0 ? aNetworkNumbers : routingTable.Keys.ToArray();
            BACnet_Buffer outgoingBuffer = outgoingNpdu.GetBuffer();
            foreach (ushort networkNumber in networkNumbers)
            {
                outgoingBuffer.PushUInt(networkNumber, BACnet_Unsigned16.Length);
            }
            return outgoingNpdu;
        }

        private partial class BACnet_Router
        {
            public Dictionary<byte, INetworkLayerService> GetPortsNpdu()
            {
                return portToServicesNpdu;
            }
        }
    }
}
