using System.Collections.Generic;
using System.Globalization;
using Siemens.SelvoLor.Services.DeviceAccessServices;

/// <summary>
/// Replaces object names on a device: every object whose Object_Name is in the list of old names
/// gets the new name at the same position, written with the shared BACnet client.
/// </summary>
internal sealed class NameReplacer : IDiscoveryService
{
    private const uint ObjectNameProperty = 77;

    private IBacnetClient client;
    private string address;
    private uint deviceInstance;
    private string state = "Idle";

    public string GetDiscoveryState()
    {
        return state;
    }

    /// <summary>
    /// Connects to the device: address is its BACnet address, adapter its device instance.
    /// </summary>
    public bool StartDiscovery(string address, bool secure, ConnectionType connectionType, int port, string adapter, string userName, string context)
    {
        if (!uint.TryParse(adapter, NumberStyles.Integer, CultureInfo.InvariantCulture, out deviceInstance))
        {
            state = "Failed";
            return false;
        }

        this.address = address;
        client = ServiceHost2.GetInstance().GetClient();
        state = "Connected";
        return true;
    }

    /// <summary>
    /// devices holds the old names, filteredDevices the new ones, pairwise. False when the lists do
    /// not pair up or a write fails.
    /// </summary>
    public bool FilterDiscoveredDevices(List<string> devices, List<string> filteredDevices)
    {
        if (client == null || devices == null || filteredDevices == null || devices.Count != filteredDevices.Count)
        {
            return false;
        }

        bool successful = true;
        foreach (uint objectId in client.ReadObjectIdentifiers(address, deviceInstance))
        {
            uint objectType = ObjectIdentifiers.GetObjectType(objectId);
            uint instance = ObjectIdentifiers.GetObjectInstance(objectId);
            var name = client.ReadProperty<string>(address, objectType, instance, ObjectNameProperty, null);
            int index = name.IsSuccessful ? devices.IndexOf(name.ResultData) : -1;
            if (index < 0)
            {
                continue;
            }

            var written = client.WriteObjectProperty(address, objectType, instance, ObjectNameProperty, new BACnetDataModel.BACnet_CharacterString(filteredDevices[index]), null, null);
            successful &= written.IsSuccessful;
        }

        state = successful ? "Replaced" : "Failed";
        return successful;
    }

    public void Dispose()
    {
        client = null;
    }
}
