/*
 * Keeps known network endpoints keyed by their formatted endpoint string. Entries come from
 * notifications subscribed in the constructor; a later notification with the same key replaces the
 * earlier entry. The lookup methods read the concurrent dictionary without extra locking.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Siemens.SelvoLor.Basics;

namespace Siemens.SelvoLor.Mobile.API.Win
{
    internal sealed class ServiceRegistry2
    {
        private readonly ConcurrentDictionary<string, NetworkEndpoint> endpoints =
            new System.Collections.Concurrent.ConcurrentDictionary<string, NetworkEndpoint>();

        /// <summary>
        /// A null subscriber throws immediately, so a registry always has a live notification
        /// source.
        /// </summary>
        public ServiceRegistry2(IDicpEventSubscriber subscriber)
        {
            if (subscriber == null)
            {
                throw new ArgumentNullException(StringTable.bnp(1032909639));
            }

            subscriber.SubscribeNotifications(OnEndpointReceived);
        }

        /// <summary>
        /// Returns null when nothing matches. When several endpoints share a protocol id, which one
        /// comes first is not defined by the dictionary.
        /// </summary>
        public NetworkEndpoint FindByDeviceId(int deviceId)
        {
            return endpoints.Values.FirstOrDefault(endpoint => endpoint?.GetProtocolId() == deviceId);
        }

        public NetworkEndpoint GetByKey(string key)
        {
            // A missing key leaves endpoint null, and that null is returned.
            endpoints.TryGetValue(key, out var endpoint);
            return endpoint;
        }

        public IEnumerable<NetworkEndpoint> GetAll()
        {
            // The dictionary's Values property gives a snapshot, so later notifications do not
            // change a collection already returned.
            return endpoints.Values;
        }

        public void Clear()
        {
            endpoints.Clear();
        }

        private void OnEndpointReceived(object sender, DataEventArgs args)
        {
            if (args == null || args.GetData() == null)
            {
                return;
            }

            // Indexer assignment inserts or overwrites, so repeated notifications never throw on
            // duplicate keys.
            endpoints[args.GetData().FormatEndpoint()] = args.GetData();
        }
    }
}
