/*
 * Keeps the router's table of remote networks, keyed by network number; each entry holds the port
 * toward the network, the next router's MAC and a router state. UpdateRoutingTable,
 * SetRoutingTable and the two delete methods write the table. Reads go through GetDnetNpduData or
 * read the dictionary directly under the lock, and GetDnetNpduData treats networks 0 and 0xFFFF
 * and locally attached networks as present without looking in the table. Reachability, port
 * lookups and the reported route lists combine these entries with each local port's configured
 * network number. A static lock shared by every instance wraps the concurrent dictionary.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using BACnetDataModel;
using BACnetDataModel.Stack.Lpdu;
using BACnetDataModel.Stack.Npdu;

namespace BACnetNpdu
{
    internal class NpduServiceImplRoutingTable : NlDataTypes
    {
        /// <summary>
        /// Static, so every instance shares one lock. Monitor locks are reentrant, so
        /// GetRoutingTableValueList can call GetDnetNpduData while it holds this lock.
        /// </summary>
        private static readonly object RoutingTableLock = new object();
        private readonly BACnet_NpduServiceImpl npduServiceInst;
        /// <summary>
        /// Keyed by network number. ResetRoutingTable empties it, but the dictionary object itself
        /// is never replaced.
        /// </summary>
        private volatile ConcurrentDictionary<BACnet_Unsigned16, DnetNpduData> routingTable = new ConcurrentDictionary<BACnet_Unsigned16, DnetNpduData>();

        public NpduServiceImplRoutingTable(BACnet_NpduServiceImpl npduServiceImpl)
        {
            npduServiceInst = npduServiceImpl;
        }

        public void ResetRoutingTable()
        {
            lock (RoutingTableLock)
            {
                routingTable.Clear();
            }
        }

        /// <summary>
        /// Networks 0 and 0xFFFF and locally attached networks count as reachable. A remote network
        /// counts only when its entry exists with state RouterNormal, so busy, unreachable or
        /// missing entries give false.
        /// </summary>
        public bool IsDnetReachable(BACnet_Unsigned16 aNetworkNumber)
        {
            if (aNetworkNumber == null)
            {
                return false;
            }
            var reachable = false;
            if (aNetworkNumber.Equals(0) ||
                aNetworkNumber.Equals(0xFFFF) ||
                npduServiceInst.IsNetLocal(aNetworkNumber))
            {
                reachable = true;
            }
            else
            {
                var dnetData = GetDnetNpduData(aNetworkNumber);
                if (dnetData == null)
                {
                    return false;
                }
                if (dnetData.RouterState == RouterState.RouterNormal)
                {
                    reachable = true;
                }
            }
            return reachable;
        }

        /// <summary>
        /// The same special networks report RouterNormal. A remote network with no usable entry
        /// reports RouterUnreachable, and only a null argument yields null.
        /// </summary>
        public RouterState? GetDnetState(BACnet_Unsigned16 aNetworkNumber)
        {
            if (aNetworkNumber == null)
            {
                return null;
            }
            if (aNetworkNumber.Equals(0) ||
                aNetworkNumber.Equals(0xFFFF) ||
                npduServiceInst.IsNetLocal(aNetworkNumber))
            {
                return RouterState.RouterNormal;
            }
            var dnetData = GetDnetNpduData(aNetworkNumber);
            return dnetData?.RouterState ?? RouterState.RouterUnreachable;
        }

        /// <summary>
        /// Keeps only the networks reachable through ports other than portId whose state is
        /// RouterNormal. Local networks always pass because GetDnetState reports them as normal.
        /// Returns null instead of an empty list when none qualify.
        /// </summary>
        public List<BACnet_Unsigned16> GetReachableDnetListToPortId(BACnet_Unsigned8 portId)
        {
            var returnList = new List<BACnet_Unsigned16>();
            var retDnetList = GetDnetListToPortId(portId);
            if (retDnetList == null)
            {
                return null;
            }

            foreach (var dnet in retDnetList)
            {
                var rState = GetDnetState(dnet);
                if (rState == RouterState.RouterNormal)
                {
                    returnList.Add(dnet);
                }
            }
            return returnList.Count == 0 ? null : returnList;
        }

        public void DeleteReachableDnetListToPortId(BACnet_Unsigned8 portId)
        {
            if (portId == null)
            {
                return;
            }
            // The keys are copied first so entries can be removed during the loop; each removal
            // takes the lock on its own.
            var retDnetList = GetAllDnetList();
            foreach (var dnet in retDnetList)
            {
                var dnetData = GetDnetNpduData(dnet);

                // GetDnetNpduData reports an entry with both an invalid port and an invalid router
                // address as null, so such an entry is skipped and not removed here.
                if (dnetData == null || !dnetData.PortId.Equals(portId))
                {
                    continue;
                }
                lock (RoutingTableLock)
                {
                    DnetNpduData throwaway;
                    routingTable.TryRemove(dnet,out throwaway);
                }
            }
        }

        public void DeleteDnetEntry(BACnet_Unsigned16 aNetworkNumber)
        {
            if (aNetworkNumber == null)
            {
                return;
            }

            // Scans the key snapshot and removes the matching key. An unknown network number
            // removes nothing.
            var retDnetList = GetAllDnetList();

            foreach (var dnet in retDnetList)
            {
                if (!dnet.Equals(aNetworkNumber))
                {
                    continue;
                }
                lock (RoutingTableLock)
                {
                    DnetNpduData throwaway;
                    routingTable.TryRemove(dnet, out throwaway);
                }
            }
        }

        /// <summary>
        /// For each local port, or only portId when it is non-null, adds the port's own configured
        /// network number if nonzero. It then adds the remote networks whose entries point at that
        /// port, whatever their state. Returns null when no rows result.
        /// </summary>
        public List<RouteTableInfo> GetRoutingTableLstPortId(BACnet_Unsigned8 portId)
        {
            var routingTableInfoLst = new List<RouteTableInfo>();
            var localPortIdLst = npduServiceInst.GetLocalPortList(true);
            foreach (var aPortId in localPortIdLst)
            {
                if (portId != null && !Equals(portId, aPortId))
                {
                    continue;
                }
                var configData = npduServiceInst.GetDlConfigurationData(aPortId);
                if (configData == null)
                {
                    continue;
                }
                var dnet = configData.LocalAddress.BACnetNetworkNumber;
                if (!dnet.Equals(0))
                {
                    var routTableInfoLst = new RouteTableInfo
                    {
                        Dnet = new BACnet_Unsigned16(dnet),
                        PortId = aPortId
                    };
                    routingTableInfoLst.Add(routTableInfoLst);
                }
                var dnetLst = GetReachableDnetListForPortId(aPortId);
                if (dnetLst == null)
                {
                    continue;
                }
                foreach (var aDnet in dnetLst)
                {
                    var routTableInfoLst = new RouteTableInfo
                    {
                        Dnet = aDnet,
                        PortId = aPortId
                    };
                    routingTableInfoLst.Add(routTableInfoLst);
                }
            }
            return routingTableInfoLst.Count == 0 ? null : routingTableInfoLst;
        }

        /// <summary>
        /// Stops at the first row whose network number has no value, whose port is not local, or
        /// whose port has no configured local address, and returns false. Rows before that one have
        /// already been written. Each accepted row stores peerAddress's MAC as the router, with the
        /// given state.
        /// </summary>
        public bool SetRoutingTable(List<RouteTableInfo> routeTable, BACnet_Address peerAddress, RouterState state)
        {
            foreach (var routTableInfo in routeTable)
            {
                var dnet = routTableInfo.Dnet.GetUInt32Value();

                var portIdLocal = npduServiceInst.IsPortIdLocal(routTableInfo.PortId);
                if (!dnet.HasValue || !portIdLocal)
                {
                    return false;
                }
                var addr = npduServiceInst.GetClientLpdu().GetConfiguration(routTableInfo.PortId).LocalAddress;

                if (addr == null)
                {
                    return false;
                }
                UpdateRoutingTable(routTableInfo.Dnet, peerAddress.MacAddress, routTableInfo.PortId, state);
            }
            return true;
        }

        /// <summary>
        /// Collects remote entries pointing to a port other than portId, plus the nonzero network
        /// numbers of the other non-concealed local ports.
        /// </summary>
        private List<BACnet_Unsigned16> GetDnetListToPortId(BACnet_Unsigned8 portId)
        {
            if (portId == null)
            {
                return null;
            }

            var returnList = new List<BACnet_Unsigned16>();
            var retDnetList = GetAllDnetList();
            foreach (var dnet in retDnetList)
            {
                var dnetData = GetDnetNpduData(dnet);
                if (dnetData != null && !dnetData.PortId.Equals(portId))
                {
                    returnList.Add(dnet);
                }
            }
            var aPortLst = npduServiceInst.GetLocalPortList(true);
            foreach (var aPortId in aPortLst)
            {
                if (aPortId.Equals(portId) || npduServiceInst.IsPortConcealed(aPortId))
                {
                    continue;
                }
                var dlConfiguration = npduServiceInst.GetDlConfigurationData(aPortId);
                if (dlConfiguration == null)
                {
                    continue;
                }
                var dnet = dlConfiguration.LocalAddress.BACnetNetworkNumber;
                if (!dnet.Equals((ushort) 0))
                {
                    returnList.Add(new BACnet_Unsigned16(dnet));
                }
            }
            return returnList.Count == 0 ? null : returnList;
        }

        /// <summary>
        /// Collects remote entries whose port equals portId, regardless of router state, and
        /// returns null when there are none.
        /// </summary>
        private List<BACnet_Unsigned16> GetReachableDnetListForPortId(BACnet_Unsigned portId)
        {
            if (portId == null)
            {
                return null;
            }

            var returnList = new List<BACnet_Unsigned16>();
            var retDnetList = GetAllDnetList();
            foreach (var dnet in retDnetList)
            {
                var dnetData = GetDnetNpduData(dnet);
                if (dnetData != null && dnetData.PortId != null && dnetData.PortId.Equals(portId))
                {
                    returnList.Add(dnet);
                }
            }
            return returnList.Count == 0 ? null : returnList;
        }

        /// <summary>
        /// Copies the keys under the lock, leaving out network 0. It never returns null: an empty
        /// table gives an empty list.
        /// </summary>
        private List<BACnet_Unsigned16> GetAllDnetList()
        {
            var npduDnetData = new List<BACnet_Unsigned16>();
            lock (RoutingTableLock)
            {
                foreach (var key in routingTable.Keys)
                {
                    if (!key.Equals(0))
                    {
                        npduDnetData.Add(key);
                    }
                }
            }
            return npduDnetData;
        }

        /// <summary>
        /// With a portId, entries are read straight from the dictionary and filtered by that port.
        /// Without one, they are read through GetDnetNpduData, which drops entries lacking both a
        /// valid port and a valid router address. The lock is held while the whole list is built.
        /// </summary>
        public List<RoutingTableEntry> GetRoutingTableValueList(BACnet_Unsigned8 portId)
        {
            var dnetList = GetAllDnetList();
            if (dnetList == null)
            {
                return null;
            }

            var routingTableValues = new List<RoutingTableEntry>();
            lock (RoutingTableLock)
            {

                if (portId != null)
                {
                    foreach (var dnet in dnetList)
                    {
                        if (routingTable[dnet].PortId.Equals(portId))
                        {
                            var nVal = new RoutingTableEntry(
                                portId.GetByteValue().Value,
                                dnet.GetUInt16Value().Value,
                                new Address(routingTable[dnet].RouterAddress), routingTable[dnet].RouterState
                                );
                            routingTableValues.Add(nVal);
                        }
                    }
                }
                else
                {
                    foreach (var dnet in dnetList)
                    {
                        var dnetData = GetDnetNpduData(dnet);
                        if (dnetData == null)
                        {
                            continue;
                        }

                        var nVal = new RoutingTableEntry(
                            dnetData.PortId.GetByteValue().Value,
                            dnet.GetUInt16Value().Value,
                            new Address(routingTable[dnet].RouterAddress), routingTable[dnet].RouterState
                            );

                        routingTableValues.Add(nVal);
                    }
                }
            }

            return routingTableValues;
        }

        /// <summary>
        /// A known network gives its stored router address and state. An unknown one gives a row
        /// with no router address and RouterNormal. In both cases the row's port is the portId
        /// argument, not the port stored in the entry.
        /// </summary>
        public RoutingTableEntry GetRoutingEntryFromPortId(BACnet_Unsigned8 portId, BACnet_Unsigned16 dnet)
        {
            RoutingTableEntry retVal = null;
            lock (RoutingTableLock)
            {
                if (routingTable.ContainsKey(dnet))
                {
                    retVal = new RoutingTableEntry(portId.GetByteValue().Value, dnet.GetUInt16Value().Value,
                        new Address(routingTable[dnet].RouterAddress), routingTable[dnet].RouterState);
                }
                else
                {
                    retVal = new RoutingTableEntry(portId.GetByteValue().Value, dnet.GetUInt16Value().Value, null,
                        RouterState.RouterNormal);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Takes the same two paths as GetRoutingTableValueList but keeps only entries in state
        /// RouterBusy.
        /// </summary>
        public List<RoutingTableEntry> GetBusyNetNumList(BACnet_Unsigned8 portId)
        {
            var dnetList = GetAllDnetList();
            if (dnetList == null)
            {
                return null;
            }

            var busyNetworkList = new List<RoutingTableEntry>();
            lock (RoutingTableLock)
            {
                if (portId != null)
                {
                    foreach (var dnet in dnetList)
                    {
                        var rState = routingTable[dnet].RouterState;
                        if (routingTable[dnet].PortId.Equals(portId) && rState == RouterState.RouterBusy)
                        {
                            var nVal = new RoutingTableEntry(
                                portId.GetByteValue().Value,
                                dnet.GetUInt16Value().Value,
                                new Address(routingTable[dnet].RouterAddress), rState
                                );
                            busyNetworkList.Add(nVal);
                        }
                    }
                }
                else
                {
                    foreach (var dnet in dnetList)
                    {
                        var rState = routingTable[dnet].RouterState;
                        if (rState == RouterState.RouterBusy)
                        {
                            var dnetData = GetDnetNpduData(dnet);
                            if (dnetData == null)
                            {
                                continue;
                            }
                            var nVal = new RoutingTableEntry(
                                dnetData.PortId.GetByteValue().Value,
                                dnet.GetUInt16Value().Value,
                                new Address(routingTable[dnet].RouterAddress), rState
                                );
                            busyNetworkList.Add(nVal);
                        }
                    }
                }
            }
            return busyNetworkList;
        }

        /// <summary>
        /// Resolves in order: null gives null, 0 gives the local port, 0xFFFF gives port 255, and a
        /// local network gives its attached port. A reachable remote network gives the port in its
        /// entry, and anything else gives null. For example, a remote network in state RouterBusy
        /// yields null because IsDnetReachable returns false for it.
        /// </summary>
        public BACnet_Unsigned8 GetPortIdFromDnet(BACnet_Unsigned16 dnet)
        {
            if (dnet == null)
            {
                return null;
            }

            if (dnet.Equals(0))
            {
                return npduServiceInst.GetLocalPortId();
            }

            if (dnet.Equals(0xFFFF))
            {
                return new BACnet_Unsigned8(255u);
            }

            if (npduServiceInst.IsNetLocal(dnet))
            {
                return npduServiceInst.GetPortFromLocalDnet(dnet);
            }

            if (IsDnetReachable(dnet))
            {
                var data = GetDnetNpduData(dnet);
                return data == null ? null : data.PortId;
            }
            return null;
        }

        /// <summary>
        /// routerState must have a value, since Nullable.Value throws InvalidOperationException on
        /// null. The key and router address are copied into new objects. An existing entry is
        /// replaced only if it still equals the one read just before; TryUpdate leaves it unchanged
        /// otherwise.
        /// </summary>
        internal void UpdateRoutingTable(BACnet_Unsigned16 aNetworkNumber, BACnet_OctetString aRouterAddress,
            BACnet_Unsigned8 portId, RouterState? routerState)
        {
            var oldData = GetDnetNpduData(aNetworkNumber);
            var newData = new DnetNpduData
            {
                RouterState = routerState.Value,
                PortId = portId,
                RouterAddress = new BACnet_OctetString(aRouterAddress),
            };

            BACnet_Unsigned16 newKey = new BACnet_Unsigned16(aNetworkNumber.GetUInt16Value());
            lock (RoutingTableLock)
            {
                if (oldData != null)
                {
                    routingTable.TryUpdate(newKey, newData, oldData);
                }
                else
                {
                    routingTable.TryAdd(newKey, newData);

                }
            }
        }

        /// <summary>
        /// Networks 0 and 0xFFFF and local networks get a fresh empty DnetNpduData that is not in
        /// the table, so changes to it are not stored. A table entry whose port and router address
        /// are both invalid is treated as absent.
        /// </summary>
        public DnetNpduData GetDnetNpduData(BACnet_Unsigned16 aNetworkNumber)
        {
            if (aNetworkNumber == null)
            {
                return null;
            }
            if (aNetworkNumber.Equals(0) ||
                aNetworkNumber.Equals(0xFFFF) ||
                npduServiceInst.IsNetLocal(aNetworkNumber))
            {
                return new DnetNpduData();
            }

            DnetNpduData output;
            lock (RoutingTableLock)
            {
                if (!routingTable.ContainsKey(aNetworkNumber))
                {
                    return null;
                }
                routingTable.TryGetValue(aNetworkNumber,out output);
            }

            if (output != null && output.PortId.IsValid() == false && output.RouterAddress.IsValid() == false)
            {
                return null;
            }
            return output;

        }
    }
}
