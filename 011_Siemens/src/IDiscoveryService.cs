/*
 * Starts device discovery, reports discovery state as text, and filters discovered devices into a
 * list the caller supplies.
 */
using System;
using System.Collections.Generic;
using Siemens.SelvoLor.Services.DeviceAccessServices;

internal interface IDiscoveryService : IDisposable
{
    string GetDiscoveryState();
    bool StartDiscovery(string address, bool secure, ConnectionType connectionType, int port, string adapter, string userName, string context);
    bool FilterDiscoveredDevices(List<string> devices, List<string> filteredDevices);
}
