/*
 * Multiplexes the BACnet link layer over several data link ports: SetConfiguration creates,
 * reconfigures or drops one data link service per configured port, and LpduServiceImplDlPortList
 * keeps them keyed by port number. Outgoing frames, IO-control requests, DNET status updates and
 * configuration reads are routed by port ID, where port 0 or 255 selects the first registered
 * service. Incoming frames are queued in DataIndication, the upper layer is signalled once, and it
 * then calls ProcessReceive repeatedly to pull frames one at a time. Stop ends every port, clears
 * the port map and empties the queue, so SetConfiguration must run again before traffic resumes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Lpdu;
using FENSAREX = BACnetLogger.Logger;


namespace BACnetLpdu
{
    public class BACnet_LpduServiceImpl : ILpduClientItf
    {
        /// <summary>
        /// Upper-layer client; it receives reception signals and forwarded frames.
        /// </summary>
        private readonly ILpduClientItf ClientNpdu;

        private readonly ConcurrentQueue<ILpduDataItf> ReceiveQueue =
            new ConcurrentQueue<ILpduDataItf>();

        /// <summary>
        /// Count of queued frames, changed with Interlocked so DataIndication and ProcessReceive
        /// can run on different threads; when it moves from 0 to 1, a new reception signal is
        /// raised.
        /// </summary>
        private int PendingReceiveCount;

        public BACnet_LpduServiceImpl(ILpduClientItf aLpduclient)
        {
            ClientNpdu = aLpduclient;

            // The three data link implementation types are resolved once here;
            // GetDlAssemblyTypeSupported later picks one by protocol, and SetConfiguration
            // instantiates it by reflection.
            var xml = new XerReader();
            MyBipv4AssemblyType = xml.ReadXerType("BACnetLpdu.BIPV4.BACnet_LpduBipServiceImpl", "BACnetLpdu");
            MyBclAssemblyType = xml.ReadXerType("BACnetLpdu.BCL.BACnet_LpduBclServiceImpl", "BACnetLpdu");
            MyVirtualAssemblyType = xml.ReadXerType("BACnetLpdu.Virtual.BACnet_LpduVirtualServiceImpl", "BACnetLpdu");
            PortList = new LpduServiceImplDlPortList(this);
        }

        private Type MyBipv4AssemblyType { get; set; }

        private Type MyBclAssemblyType { get; set; }

        private Type MyVirtualAssemblyType { get; set; }

        private LpduServiceImplDlPortList PortList { get; set; }

        public FenreTecStatus DataRequest(BACnet_Unsigned8 portId, ILpduDataItf aOutgoingLpdu)
        {
            if (aOutgoingLpdu == null || portId == null)
                return FenreTecStatus.InvalidParameter;
            // Port 0 or 255 resolves to the first registered service; an unknown port gives null
            // and is reported as InvalidParameter.
            var service = PortList.GetServiceLpduToPortId(portId);
            if (service == null)
                return FenreTecStatus.InvalidParameter;
            return service.DataRequest(aOutgoingLpdu);
        }

        public void RegisterLocalDevice(AbstractLocalDevice aLocalDevice)
        {
            if (aLocalDevice == null || PortList == null)
                return;
            // Each port service gets the same local device.
            foreach (var service in PortList.GetServicesLpduList())
            {
                service.RegisterLocalDevice(aLocalDevice);
            }
        }

        void ILpduClientItf.SetConfiguration(List<BACnet_DataLink> dlConfList)
        {
            // Ports configured before but absent from the new list are removed and stopped first.
            // Example: old ports {1,2} and new list ports {2,3} give port 1 stopped and dropped,
            // port 2 reconfigured in place, and port 3 created.
            RemoveAndStopDl(dlConfList, PortList.GetLocalPortList());
            foreach (var dlItrConf in dlConfList)
            {
                // The first list entry is the primary port and must be enabled, otherwise the
                // whole call throws; entries already processed stay applied.
                if (dlConfList.IndexOf(dlItrConf) == 0)
                {
                    if (!dlItrConf.IsEnabled)
                        throw new InvalidParameter("Primary port can not be enabled/disabled");
                }

                if (PortList.GetLocalPortList().Contains(dlItrConf.Port))
                {
                    var localservice = PortList.GetServiceLpduToPortId(dlItrConf.Port);
                    localservice.SetConfiguration(dlItrConf);
                }
                else
                {
                    var dlAssemblyType = GetDlAssemblyTypeSupported(dlItrConf.ProtocolType);
                    if (dlAssemblyType == null)
                        throw new InvalidProtocolType();
                    // A new data link needs a constructor taking ILpduClientItf, and it is handed
                    // this instance as that client.
                    var dlConstructor = dlAssemblyType.GetConstructor(new[] {typeof (ILpduClientItf)});
                    if (dlConstructor == null)
                        throw new InvalidSetConfigConstructor();
                    var dlObject = dlConstructor.Invoke(new object[] {this});
                    var dlService = dlObject as IDataLayerService;
                    if (dlService == null)
                        throw new InvalidParameter("The service is a invalid instance");
                    dlService.SetConfiguration(dlItrConf);
                    // AddServiceLpdu accepts only ports 1 to 254 and rejects a port already in the
                    // map; the service is configured before it is added, so its configured port is
                    // available for that duplicate check.
                    PortList.AddServiceLpdu(dlService, dlItrConf.Port, dlConfList.Count);
                }
            }
        }

        BACnet_DataLink ILpduClientItf.GetConfiguration(BACnet_Unsigned8 port)
        {
            if (PortList == null || port == null)
                return null;
            var service = PortList.GetServiceLpduToPortId(port);
            return service == null ? null : service.GetConfiguration();
        }

        void ILpduClientItf.DataIndication(ILpduDataItf aIncomingLpdu)
        {
            if (aIncomingLpdu == null)
                return;
            // The upper layer is signalled only when the queue was empty beforehand. While the
            // queue is non-empty, one earlier signal covers it, and ProcessReceive's return value
            // tells the caller to keep draining. The pending count is raised after the enqueue and
            // lowered after each dequeue, so a frame arriving as the queue empties still signals.
            ReceiveQueue.Enqueue(aIncomingLpdu);
            if (Interlocked.Increment(ref PendingReceiveCount) == 1)
                IndicateReceptionRequest();
        }

        /// <summary>
        /// Ports start in SetConfiguration; this starts again every enabled port that is not
        /// running, and leaves running ports alone.
        /// </summary>
        void ILpduClientItf.Start()
        {
            foreach (var service in PortList.GetServicesLpduList())
            {
                var dlConf = service.GetConfiguration();
                // A disabled port, or one already Connected, is skipped.
                if (dlConf != null && dlConf.IsEnabled && dlConf.Status != PortStatus.Connected)
                    service.Start();
            }
        }

        void ILpduClientItf.Stop()
        {
            foreach (var service in PortList.GetServicesLpduList())
            {
                service.Stop();
            }
            // Clearing the map means later lookups find no port until SetConfiguration runs again.
            PortList.ResetServiceLpdu();
            // Each dequeued frame lowers the pending count, so after Stop the count matches the
            // empty queue and the next arriving frame signals the upper layer again.
            while (ReceiveQueue.Count > 0)
            {
                ILpduDataItf removed;
                if (ReceiveQueue.TryDequeue(out removed))
                    Interlocked.Decrement(ref PendingReceiveCount);
            }
        }

        FenreTecStatus ILpduClientItf.ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, object inData, ref object outData)
        {
            BACnet_Unsigned8 portId = new BACnet_Unsigned8();
            // The target port comes from the request payload rather than a separate argument; a
            // payload port of 0 is replaced by the first registered service's port.
            var result = GetPortIdFromIoControlRequest(ioRequestType, inData, ref portId);
            if (result != FenreTecStatus.Ok)
                return result;
            var service = PortList.GetServiceLpduToPortId(portId);
            if (service == null)
                return FenreTecStatus.InvalidParameter;
            return service.ExecuteIoRequest(ioRequestType, inData, ref outData);
        }

        public void IndicateReceptionRequest()
        {
            ClientNpdu.IndicateReceptionRequest();
        }

        /// <summary>
        /// Forwards at most one queued frame per call and returns how many remain, so the caller
        /// loops until it gets 0. The pending count is lowered before forwarding, so a frame that
        /// makes DataIndication or the upper layer throw is still consumed; the exception is logged
        /// at Debug level and the frame is dropped.
        /// </summary>
        public int ProcessReceive()
        {
            try
            {
                ILpduDataItf dataReceived;
                if (ReceiveQueue.TryDequeue(out dataReceived))
                {
                    Interlocked.Decrement(ref PendingReceiveCount);
                    if (dataReceived != null)
                        ClientNpdu.DataIndication(dataReceived);
                }
            }
            catch (Exception ex)
            {
                FENSAREX.WriteLog(FENSAREX.LogType.Debug, ex);
            }
            return ReceiveQueue.Count;
        }

        private void RemoveAndStopDl(List<BACnet_DataLink> newDlList, List<BACnet_Unsigned8> oldPortList)
        {
            var newPortList = new List<BACnet_Unsigned8>();
            foreach (var dl in newDlList)
            {
                newPortList.Add(dl.Port);
            }
            // Except compares ports with their Equals and yields each removed port once; every
            // port in it came from the current map, so the removal finds its entry.
            var removePortList = oldPortList.Except(newPortList).ToList();
            foreach (var port in removePortList)
            {
                var removedPort = PortList.RemovePortListItem(port);
                removedPort.Stop();
            }
        }

        private FenreTecStatus GetPortIdFromIoControlRequest(FenreTecIoCtlReqType ioRequestType, object inData, ref BACnet_Unsigned8 portId)
        {
            var retInvalidRequest = FenreTecStatus.InvalidIoControlRequest;
            // Only the five table and raw-packet requests name a port; any other request type is
            // refused before a service is looked up.
            switch (ioRequestType)
            {
                case FenreTecIoCtlReqType.ReadBroadcastDistributionTable:
                {
                    return SetReadBdtPortId(inData, ref portId);
                }
                case FenreTecIoCtlReqType.WriteBroadcastDistributionTable:
                {
                    return SetWriteBdtPortId(inData, ref portId);
                }
                case FenreTecIoCtlReqType.ReadForeignDeviceTable:
                {
                    return SetReadFdtPortId(inData, ref portId);
                }
                case FenreTecIoCtlReqType.DeleteForeignDeviceTable:
                {
                    return SetDeleteFdEntryPortId(inData, ref portId);
                }
                case FenreTecIoCtlReqType.RawPacketTransmit:
                {
                    return SetRawPacketPortId(inData, ref portId);
                }
                default:
                    return retInvalidRequest;
            }
        }

        /// <summary>
        /// Example: a payload PortId of 5 gives port 5, while 0 gives the configured port of the
        /// first registered service.
        /// </summary>
        private BACnet_Unsigned8 SetPortId(uint port)
        {
            var retVal = new BACnet_Unsigned8(port);
            if (port == 0)
                retVal = PortList.GetServiceLpduLocal().GetConfiguration().Port;
            return retVal;
        }

        private FenreTecStatus SetRawPacketPortId(object inData, ref BACnet_Unsigned8 portIdNum)
        {
            var tryCast = inData as RawPacket;
            // A payload of the wrong type for this request is reported as InvalidParameter.
            // The same happens in the other Set...PortId methods.
            if (tryCast == null)
                return FenreTecStatus.InvalidParameter;
            portIdNum = SetPortId(tryCast.PortId);
            return FenreTecStatus.Ok;
        }

        private FenreTecStatus SetReadBdtPortId(object inData, ref BACnet_Unsigned8 portIdNum)
        {
            var tryCast = inData as ReadBdtRequest;
            if (tryCast == null)
                return FenreTecStatus.InvalidParameter;
            portIdNum = SetPortId(tryCast.PortId);
            return FenreTecStatus.Ok;
        }

        private FenreTecStatus SetReadFdtPortId(object inData, ref BACnet_Unsigned8 portIdNum)
        {
            var tryCast = inData as ReadFdtRequest;
            if (tryCast == null)
                return FenreTecStatus.InvalidParameter;
            portIdNum = SetPortId(tryCast.PortId);
            return FenreTecStatus.Ok;
        }

        private FenreTecStatus SetDeleteFdEntryPortId(object inData, ref BACnet_Unsigned8 portIdNum)
        {
            var tryCast = inData as DeleteForeignDeviceEntry;
            if (tryCast == null)
                return FenreTecStatus.InvalidParameter;
            portIdNum = SetPortId(tryCast.PortId);
            return FenreTecStatus.Ok;
        }

        private FenreTecStatus SetWriteBdtPortId(object inData, ref BACnet_Unsigned8 portIdNum)
        {
            var tryCast = inData as WriteBdtRequest;
            if (tryCast == null)
                return FenreTecStatus.InvalidParameter;
            portIdNum = SetPortId(tryCast.PortId);
            return FenreTecStatus.Ok;
        }

        private bool IsPortListValid()
        {
            return PortList != null;
        }

        private IDataLayerService GetServiceLpduToPortId(BACnet_Unsigned8 portId)
        {
            return IsPortListValid() ? PortList.GetServiceLpduToPortId(portId) : null;
        }

        private bool IsNetLocal(BACnet_Unsigned16 net)
        {
            return IsPortListValid() && PortList.IsNetLocal(net);
        }

        /// <summary>
        /// Port 0 or 255 reads the concealed flag of the first registered service.
        /// </summary>
        public bool IsPortConcealed(BACnet_Unsigned8 portId)
        {
            var service = PortList.GetServiceLpduToPortId(portId);
            return service.GetConfiguration().IsConcealed;
        }

        /// <summary>
        /// Null only when the port map is absent; wantEnabled drops ports whose configuration is
        /// disabled.
        /// </summary>
        public List<BACnet_Unsigned8> GetLocalPortList(bool wantEnabled = false)
        {
            return IsPortListValid() ? PortList.GetLocalPortList(wantEnabled) : null;
        }

        public bool IsPortIdLocal(BACnet_Unsigned8 portId)
        {
            if (portId == null)
                return false;
            foreach (var itr in PortList.GetLocalPortList())
            {
                if (!itr.Equals(portId))
                    continue;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false when no service exists for the port, otherwise forwards the status and
        /// returns true.
        /// </summary>
        public bool UpdateDnetStatus(BACnet_Unsigned8 portId, ushort dnet, DnetStatus dnetStatus)
        {
            var service = GetServiceLpduToPortId(portId);
            if (service == null)
                return false;
            service.UpdateDnetStatus(dnet, dnetStatus);
            return true;
        }

        /// <summary>
        /// Null when either argument is null or the port has no service; otherwise the port's
        /// service builds the frame for that MAC address.
        /// </summary>
        public ILpduDataItf NewOutgoingLpdu(BACnet_Unsigned8 portId, BACnet_OctetString macAddress)
        {
            if (portId == null || macAddress == null)
                return null;
            var service = GetServiceLpduToPortId(portId);
            return service == null ? null : service.NewOutgoingLpdu(macAddress);
        }

        bool ILpduClientItf.IsNetLocal(BACnet_Unsigned16 net)
        {
            return IsNetLocal(net);
        }

        /// <summary>
        /// Null for any other protocol makes SetConfiguration throw InvalidProtocolType.
        /// </summary>
        private Type GetDlAssemblyTypeSupported(Protocol protocol)
        {
            switch (protocol)
            {
                case Protocol.Ipv4:
                    return MyBipv4AssemblyType;
                case Protocol.Bcl:
                    return MyBclAssemblyType;
                case Protocol.Virtual:
                    return MyVirtualAssemblyType;
                default:
                    return null;
            }
        }
    }
}
