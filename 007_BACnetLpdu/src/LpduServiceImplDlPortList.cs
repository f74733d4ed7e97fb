/*
 * Holds the port-number-to-data-link-service map for BACnet_LpduServiceImpl and answers lookups on
 * it. Every access to the dictionary itself goes through one lock object shared by all instances.
 * The first entry in the dictionary's enumeration acts as the local service: port IDs 0 and 255
 * resolve to it, and the local address and local network number come from it. Network-number
 * queries walk every service's configured local address.
 */
using System.Collections.Generic;
using System.Linq;
using BACnetDataModel;
using BACnetDataModel.Stack.Lpdu;

namespace BACnetLpdu
{
    internal class LpduServiceImplDlPortList
    {
        /// <summary>
        /// Static, so every instance of this class shares one lock.
        /// </summary>
        private static readonly object ObjectToLock = new object();
        private readonly BACnet_LpduServiceImpl lpduServiceImpl;

        // key: port number, value: data link service
        private readonly Dictionary<BACnet_Unsigned8, IDataLayerService> portToServicesLpdu =
            new Dictionary<BACnet_Unsigned8, IDataLayerService>();


        internal LpduServiceImplDlPortList(BACnet_LpduServiceImpl lpduServiceImpl)
        {
            this.lpduServiceImpl = lpduServiceImpl;
        }

        private List<BACnet_Unsigned16> GetLocalNetList()
        {
            var retVal = new List<BACnet_Unsigned16>();
            // One network number per registered port, in map order.
            foreach (var port in GetServicesLpduList())
                retVal.Add(new BACnet_Unsigned16(port.GetConfiguration().LocalAddress.BACnetNetworkNumber));
            return retVal;
        }

        /// <summary>
        /// Returns the configured port of the first service whose local network number equals the
        /// argument, or null if none matches.
        /// </summary>
        private BACnet_Unsigned8 GetPortIdFromLocalDnet(BACnet_Unsigned16 aNetworkNumber)
        {
            BACnet_Unsigned8 retVal = null;
            foreach (var port in GetServicesLpduList())
            {
                var serviceNetwork = new BACnet_Unsigned16(port.GetConfiguration().LocalAddress.BACnetNetworkNumber);
                if (!serviceNetwork.Equals(aNetworkNumber))
                    continue;
                retVal = port.GetConfiguration().Port;
                break;
            }
            return retVal;
        }

        private static void ValidateDlConfListDupParam(List<BACnet_DataLink> dlConfList)
        {
            foreach (var dlConfItrFirst in dlConfList)
            {
                // Pairs an entry with every entry not Equal to it, so an entry is never compared
                // with itself; any pair sharing a port or a network number throws.
                foreach (var dlConfItrSecound in dlConfList.Where(dlConfItrSecound => !dlConfItrFirst.Equals(dlConfItrSecound)))
                {
                    if (dlConfItrFirst.Port.Equals(dlConfItrSecound.Port))
                        throw new InvalidParameter("The invalid set configuration duplicate port ID value");
                    if (dlConfItrFirst.LocalAddress.BACnetNetworkNumber.Equals(dlConfItrSecound.LocalAddress.BACnetNetworkNumber))
                        throw new InvalidParameter("The invalid set configuration duplicate DNET value");
                }
            }
        }

        private void ValidateDlListParams(List<BACnet_DataLink> dlConfList)
        {
            foreach (var singleDlConf in dlConfList)
            {
                // A network number of 0xFFFF or higher throws.
                if (singleDlConf.LocalAddress.BACnetNetworkNumber >= 0xFFFF)
                    throw new InvalidParameter("The invalid set configuration DNET value");
            }
        }

        internal void AddServiceLpdu(IDataLayerService aServiceLpdu, BACnet_Unsigned8 aPortId, int dlConfCount)
        {
            if (aServiceLpdu == null || aPortId == null || lpduServiceImpl == null)
                throw new InvalidParameter("The request has invalid parameter: \n Parameter name: " + (aServiceLpdu == null
                    ? "aServiceLpdu"
                    : aPortId == null
                        ? "aPortId"
                        : "lpduServiceImpl"));
            // Valid range is 1 to 254; 0 and 255 are excluded because GetServiceLpduToPortId
            // routes them to the first service.
            if ((aPortId.Value < 1) || (aPortId.Value > 254))
                throw new InvalidParameter("Invalid Port ID " + aPortId);

            lock (ObjectToLock)
            {
                if (portToServicesLpdu.ContainsKey(aServiceLpdu.GetConfiguration().Port))
                    throw new InvalidParameter("The invalid set configuration duplicate port values");
                portToServicesLpdu.Add(aPortId, aServiceLpdu);
            }
        }

        internal BACnet_Address GetLocalAddress()
        {
            var mac = GetServiceLpduLocal().GetLocalMacAddress();
            var retVal = new BACnet_Address();
            retVal.SetBACnetMacAddress(mac);
            // Network number 0 is the one IsNetLocal always treats as local.
            retVal.SetBACnetNetworkNumber(0);
            return retVal;
        }

        internal BACnet_Unsigned16 GetLocalNetworkNumber()
        {
            return new BACnet_Unsigned16(GetServiceLpduLocal().GetConfiguration().LocalAddress.BACnetNetworkNumber);
        }

        internal List<BACnet_Unsigned8> GetLocalPortList(bool wantEnabled = false)
        {
            var retVal = new List<BACnet_Unsigned8>();
            foreach (var port in GetServicesLpduList())
            {
                var conf = port.GetConfiguration();
                if (wantEnabled && !conf.IsEnabled)
                    continue;
                retVal.Add(port.GetConfiguration().Port);
            }
            return retVal;
        }

        /// <summary>
        /// Returns the Value of the first entry the dictionary enumerates, or null when the map is
        /// empty, since FirstOrDefault then gives a default pair.
        /// </summary>
        internal IDataLayerService GetServiceLpduLocal()
        {
            lock (ObjectToLock)
            {
                var retVal = portToServicesLpdu.FirstOrDefault();
                return retVal.Value;
            }
        }

        internal IDataLayerService GetServiceLpduToPortId(BACnet_Unsigned8 portId)
        {
            IDataLayerService retVal = null;
            // Example: port 3 is looked up directly and gives null if absent, while port 0 or 255
            // returns the first registered service.
            if (!portId.Equals((BACnet_Unsigned)(ulong?)0ul) && !portId.Equals((BACnet_Unsigned)(ulong?)255ul))
            {
                lock (ObjectToLock)
                {
                    retVal = portToServicesLpdu.ContainsKey(portId) ? portToServicesLpdu[portId] : null;
                }
            }
            else
            {
                retVal = GetServiceLpduLocal();
            }
            return retVal;
        }

        internal ICollection<IDataLayerService> GetServicesLpduList()
        {
            lock (ObjectToLock)
            {
                // Returns the dictionary's live Values view, not a copy; the lock covers only
                // fetching it, not the caller's later enumeration.
                return portToServicesLpdu.Values;
            }
        }

        internal bool IsNetLocal(BACnet_Unsigned16 net)
        {
            if (net == null)
                return false;
            // Network 0 counts as local without consulting any port.
            if (net.Equals((BACnet_Unsigned)(ulong?)0ul))
                return true;
            foreach (var item in GetLocalNetList())
            {
                if (!item.Equals(net))
                    continue;
                return true;
            }
            return false;
        }

        internal IDataLayerService RemovePortListItem(BACnet_Unsigned8 port)
        {
            lock (ObjectToLock)
            {
                // The indexer throws KeyNotFoundException when the port is absent, and the map is
                // left unchanged.
                var retVal = portToServicesLpdu[port];
                portToServicesLpdu.Remove(port);
                return retVal;
            }
        }

        internal void ResetServiceLpdu()
        {
            lock (ObjectToLock)
            {
                portToServicesLpdu.Clear();
            }
        }
    }
}
