using System;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using System.Collections.Concurrent;
using Thrift.Transport;

namespace Siemens.SelvoLor.Mobile.API.Win
{
    /// <summary>
    /// Manages the connectivity transports by thrift that are used for requested transports
    /// Keeps the connection entries by name, and they can be closed through this class
    /// </summary>
    internal sealed class ServiceLocator2 : IConnectionManager, IDisposable
    {
        /// <summary>
        /// Collection of connection entries passed back and forth to thrift communication engine.
        /// Each of these entries is being managed by this class
        /// </summary>
        private ConcurrentDictionary<string, ConnectionEntry> _thriftTransportsDictionary;

        /// <summary>
        /// Current connection entry object being used
        /// </summary>
        private ConnectionEntry _tempTransportContext;

        /// <summary>
        /// Avoid double disposing
        /// </summary>
        private bool _isDisposed = false;

        /// <summary>
        /// default constructor
        /// </summary>
        public ServiceLocator2()
        {
            _thriftTransportsDictionary = new ConcurrentDictionary<string, ConnectionEntry>();
        }

        /// <summary>
        /// lock policy
        /// </summary>
        private static readonly object lockObj = new object();

        /// <summary>
        /// singleton instance
        /// </summary>
        private static ServiceLocator2 transportFactoryInstance = null;

        /// <summary>
        /// singleton pattern accessor
        /// </summary>
        /// <returns></returns>
        public static ServiceLocator2 GetInstance()
        {
            // The instance is created on the first call and returned on every later call.
            if (transportFactoryInstance == null)
            {
                transportFactoryInstance = new ServiceLocator2();
            }

            return transportFactoryInstance;
        }

        /// <summary>
        /// Closes transport based on transport unique name.
        /// If name is <see cref="string.Empty"/>, then closes all!
        /// </summary>
        /// <param name="transportName">input transport name</param>
        public void Disconnect(string transportName)
        {
            // Every operation takes the same static lock, so the registry and
            // _tempTransportContext are only changed by one caller at a time.
            lock (lockObj)
            {
                // A null or empty name closes every entry, not just one.
                if (string.IsNullOrEmpty(transportName))
                {
                    foreach (ConnectionEntry transportContext in _thriftTransportsDictionary.Values)
                    {
                        transportContext.CloseTransport();
                    }

                    // The entries are cleared only after each one has been closed, so none is
                    // dropped while still open.
                    _thriftTransportsDictionary.Clear();
                }
                else
                {

                    // An unknown name leaves the registry unchanged.
                    if (_thriftTransportsDictionary.TryRemove(transportName, out _tempTransportContext))
                    {
                        if (_tempTransportContext != null)
                        {
                            _tempTransportContext.CloseTransport();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Opens transport connection, if it doesnt exists
        /// </summary>
        /// <param name="tName"></param>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        public bool CheckAccess(string tName, string ip, string port)
        {
            lock (lockObj)
            {
                bool recreate = true;
                if (_thriftTransportsDictionary.TryGetValue(tName, out _tempTransportContext))
                {
                    recreate = _tempTransportContext.Address != ip || _tempTransportContext.IpPort != port;
                    if (recreate)
                    {
                        // The entry is removed before the new one is created so that the name is
                        // free for TryAdd below.
                        _thriftTransportsDictionary.TryRemove(tName, out _tempTransportContext);
                        if (_tempTransportContext != null)
                        {
                            _tempTransportContext.CloseTransport();
                        }
                    }
                }

                if (recreate)
                {
                    try
                    {
                        // If opening throws ConnectionException, the old entry has already been
                        // removed and closed, so after a failed call the name has no entry at all.
                        _tempTransportContext = new ConnectionEntry(tName, TransportType.TCP,
                          ip, -1, port);
                        // The name is free at this point, because it was either absent or removed
                        // above under the same lock, so TryAdd stores the new entry.
                        _thriftTransportsDictionary.TryAdd(tName, _tempTransportContext);
                    }
                    catch (ConnectionException)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Opens transport connection, if it doesnt exists
        /// </summary>
        /// <param name="tName"></param>
        /// <param name="port"></param>
        /// <param name="bodyName"></param>
        public bool CheckAccessForInstance(string tName, int port, string bodyName)
        {
            lock (lockObj)
            {
                bool recreate = true;
                if (_thriftTransportsDictionary.TryGetValue(tName, out _tempTransportContext))
                {
                    // A hosted-service entry is matched on its numeric port and body name; its
                    // address is always empty, so it is not compared.
                    recreate = _tempTransportContext.IpPortNumeric != port ||
                               _tempTransportContext.BodyName != bodyName;

                    if (recreate)
                    {
                        _thriftTransportsDictionary.TryRemove(tName, out _tempTransportContext);
                        if (_tempTransportContext != null)
                        {
                            _tempTransportContext.CloseTransport();
                        }
                    }
                }

                if (recreate)
                {
                    try
                    {
                        // The body name goes in the string port slot, and the numeric port carries
                        // the service port.
                        _tempTransportContext = new ConnectionEntry(tName, TransportType.TransportTypeHttpClient,
                          string.Empty, port, bodyName);
                        _thriftTransportsDictionary.TryAdd(tName, _tempTransportContext);
                    }
                    catch (ConnectionException)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Opens transport connection, if it doesnt exists
        /// </summary>
        /// <param name="tName"></param>
        /// <param name="portName"></param>
        public bool CheckLogin(string tName, string portName)
        {
            lock (lockObj)
            {
                bool recreate = true;
                if (_thriftTransportsDictionary.TryGetValue(tName, out _tempTransportContext))
                {
                    // A USB entry is identified only by its port name, which is stored as the
                    // entry's address.
                    recreate = _tempTransportContext.Address != portName;

                    if (recreate)
                    {
                        _thriftTransportsDictionary.TryRemove(tName, out _tempTransportContext);
                        if (_tempTransportContext != null)
                        {
                            _tempTransportContext.CloseTransport();
                        }
                    }
                }

                if (recreate)
                {
                    try
                    {
                        // USB has no network port, so -1 and an empty string fill the port slots.
                        _tempTransportContext = new ConnectionEntry(tName, TransportType.USB,
                          portName, -1, string.Empty);
                        _thriftTransportsDictionary.TryAdd(tName, _tempTransportContext);
                    }
                    catch (ConnectionException)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Looks for context based on transport name
        /// </summary>
        /// <param name="DeviceRequestProxyId"></param>
        /// <param name="pContext"></param>
        /// <param name="pAddress"></param>
        /// <returns></returns>
        public bool TryGetAddress(string DeviceRequestProxyId, out IRequestProcessor pContext, out string pAddress)
        {
            lock (lockObj)
            {
                // The out values are set first, so a miss returns null and an empty address.
                pContext = null;
                pAddress = string.Empty;
                if (_thriftTransportsDictionary.TryGetValue(DeviceRequestProxyId, out _tempTransportContext))
                {
                    // The entry stays registered, and its handler is valid only until Disconnect
                    // closes it.
                    pContext = _tempTransportContext.RequestProcessor;
                    pAddress = _tempTransportContext.ServiceAddress;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Looks for context based on transport name
        /// </summary>
        /// <param name="DeviceRequestProxyId"></param>
        /// <param name="transport"></param>
        /// <returns></returns>
        public bool TryGetTransport(string DeviceRequestProxyId, out TTransport transport)
        {
            lock (lockObj)
            {
                transport = null;
                if (_thriftTransportsDictionary.TryGetValue(DeviceRequestProxyId, out _tempTransportContext))
                {
                    // The transport remains owned by the entry and is closed through Disconnect,
                    // not by the caller.
                    transport = _tempTransportContext.Transport;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// internal disposing process
        /// </summary>
        /// <param name="disposing"></param>
        protected void Dispose10(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    if (_tempTransportContext != null)
                    {
                        // Only the entry last held in _tempTransportContext is disposed here; the
                        // other registered entries are closed through Disconnect.
                        _tempTransportContext.Dispose();
                        _tempTransportContext = null;
                    }
                }

                // The flag is set even when disposing is false, so any later call does nothing.
                _isDisposed = true;
            }
        }

        /// <summary>
        /// Disposes the object, disposing the current connection entry.
        /// </summary>
        public void Dispose()
        {
            Dispose10(true);
            GC.SuppressFinalize(this);
        }
    }
}
