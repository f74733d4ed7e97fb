using System;

namespace BACnetDataModel
{
  /// <summary>
  /// Used to identify a device which can be sending or receiving.
  /// This class contains both the need components to identify a device (IP Address and UDP Port) and the BACnet Address.
  /// These variables are used to setup the device socket, then the BACnet Address is the communication medium.
  /// </summary>
  public class Address : IDataTypeObject, ICloneable
  {
    /// <summary>
    /// Network number 65535 addresses all networks, and 0 means the local network.
    /// </summary>
    public const int GLOBAL_BROADCAST = 65535;
    public const int LOCAL_BROADCAST = 0;
    public const uint MAX_MAC_LENGTH = 7;

    // IP@ + MacAddress + Port
    private string ipAddress;
    private BACnet_OctetString macAddress;
    private uint udpPort;

    public Address()
    {
      AssignDefaultValues();
    }

    public Address(string ipAddress)
    {
      AssignDefaultValues();
      IpAddress = ipAddress;
      // 47808 is the port used when none is given.
      UdpPort = 47808;
      MacAddress = CommonResources.ParseMacAddress(IpAddress, UdpPort);
    }

    /// <summary>
    ///  Used to simplify construction of an instance of the class
    /// </summary>
    /// <param name="ipAddress"></param>
    /// <param name="udpPort"></param>
    public Address(string ipAddress, uint udpPort)
    {
      AssignDefaultValues();
      IpAddress = ipAddress;
      UdpPort = udpPort;
      MacAddress = CommonResources.ParseMacAddress(IpAddress, UdpPort);
    }

    public Address(string ipAddress, uint udpPort, uint bacnetNetworkNumber)
    {
      AssignDefaultValues();
      IpAddress = ipAddress;
      UdpPort = udpPort;
      BACnetNetworkNumber = (ushort) bacnetNetworkNumber;
      // The MAC is rebuilt here after IP and port are set, because each of those setters has
      // already rebuilt it from a half-set state.
      MacAddress = CommonResources.ParseMacAddress(IpAddress, UdpPort);
    }

    public Address(BACnet_OctetString macAddress)
    {
      AssignDefaultValues();
      MacAddress = macAddress;
    }

    public Address(BACnet_OctetString macAddress, uint bacnetNetworkNumber)
    {
      AssignDefaultValues();
      BACnetNetworkNumber = (ushort) bacnetNetworkNumber;
      MacAddress = macAddress;
    }

    public Address(uint bacnetNetworkNumber)
    {
      AssignDefaultValues();
      BACnetNetworkNumber = (ushort) bacnetNetworkNumber;
    }

    public Address(BACnet_Address bacnetAddress)
    {
      // A null source leaves every member at its field default, since AssignDefaultValues is not
      // called on this path.
      if (bacnetAddress == null)
      {
        return;
      }

      if (bacnetAddress.NetworkNumber.GetUInt32Value() != null)
      {
        // Values wider than 16 bits are cut by the ushort cast.
        BACnetNetworkNumber = (ushort) bacnetAddress.NetworkNumber.GetUInt16Value();
      }
      MacAddress = bacnetAddress.MacAddress;
    }

    /// <summary>
    /// Gets or sets the BACnet Network number.
    /// </summary>
    public ushort BACnetNetworkNumber { get; set; }

    /// <summary>
    /// Gets or sets the @IP.
    /// </summary>
    public string IpAddress
    {
      get { return ipAddress; }
      set
      {
        ipAddress = value;
        // Changing the IP always replaces the MAC with one derived from it and the current port,
        // overwriting any MAC set directly.
        MacAddress = CommonResources.ParseMacAddress(value, UdpPort);
      }
    }

    /// <summary>
    /// Gets or sets the MAC address.
    /// </summary>
    public BACnet_OctetString MacAddress
    {
      get { return macAddress; }
      set
      {
        // The check allows up to 7 octets, matching MAX_MAC_LENGTH, while the message says 6.
        if (value != null && value.GetLength() > 7)
        {
          throw new InvalidAddress("MAC address length can not be larger than 6 octets");
        }
        macAddress = value;
      }
    }

    public string SubnetMask { get; set; }

    /// <summary>
    /// Gets or sets the UDP port.
    /// </summary>
    public uint UdpPort
    {
      get { return udpPort; }
      set
      {
        udpPort = value;
        MacAddress = CommonResources.ParseMacAddress(IpAddress, value);
      }
    }

    /// <summary>
    /// Creates a duplicate.
    /// </summary>
    /// <returns></returns>
    public Object Clone()
    {
      // MemberwiseClone shares the MAC reference, so it is replaced with a new octet string so
      // that the copy and the original do not share it.
      Address lResult = MemberwiseClone() as Address;
      if (lResult == null)
      {
        throw new ArgumentNullException("Property is null");
      }

      // The MAC is not copied when it is null, so the copy also has a null MAC.
      BACnet_OctetString lMacAddress = MacAddress;
      if (lMacAddress == null)
      {
        return lResult;
      }

      BACnet_OctetString lMacAddressResult = new BACnet_OctetString(lMacAddress);
      lResult.MacAddress = lMacAddressResult;
      return lResult;
    }

    public override bool Equals(object obj)
    {
      Address lAddress = obj as Address;
      if (lAddress == null)
      {
        return false;
      }

      // Only the network number and MAC take part in equality. IP, port and subnet mask are
      // ignored, so two addresses with equal MACs match.
      if (BACnetNetworkNumber != lAddress.BACnetNetworkNumber)
      {
        return false;
      }
      if (MacAddress == null && lAddress.MacAddress == null)
      {
        return true;
      }
      return MacAddress != null && MacAddress.Equals(lAddress.MacAddress);
    }

    public override int GetHashCode()
    {
      int lHashCode = 0;
      BACnet_OctetString lOctetString = MacAddress;
      if (lOctetString != null)
      {
        lHashCode = lOctetString.GetHashCode();
      }

      // Built from the same two members that Equals compares, so equal addresses give equal hash
      // codes.
      lHashCode += BACnetNetworkNumber.GetHashCode();
      
      return lHashCode;
    }

    #region Private

    private void AssignDefaultValues()
    {
      // Each setter below rebuilds the MAC, so the MAC is set to null last to end in a known
      // state.
      IpAddress = null;
      UdpPort = 0;
      BACnetNetworkNumber = 0;
      MacAddress = null;
    }

    #endregion
  }
}
