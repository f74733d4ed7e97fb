using System;
using System.ComponentModel;

//This file was automatically generated and should not be edited.
namespace BACnetDataModel
{
	///<summary>BACnetNetworkPort Property
	/// The ASN.1 is defined in ANSI ASHRAE 135 - Network Port Object</summary>
	public class BACnet_NetworkPort : AbstractObject
	{
		/// <summary>
		/// The constructor is protected, so instances come only from derived classes. Each derived
		/// class passes the TypeASN1 descriptor that lists its fields.
		/// </summary>
		protected BACnet_NetworkPort(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #region Get/Set Members

		///<summary>The Get Member Function returns :Description</summary>
		public BACnet_CharacterString GetBACnetDescription()
		{
			// Every getter follows one pattern. It looks up the value by its property identifier,
			// then casts it to the declared type. A stored value of any other type throws
			// InvalidCastException at this cast, not when the value was set.
			return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
		}
		///<summary>Sets the member to the specified value :Description</summary>
		public void SetBACnetDescription(object aValue)
		{
			// Every setter takes object, not the typed wrapper, so the compiler does not check the
			// type of the value. A wrongly typed value is stored as given and only fails later,
			// when the matching getter casts it.
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
		}

		///<summary>The Get Member Function returns :StatusFlags</summary>
		public BACnetStatusFlags GetBACnetStatusFlags()
		{
			// StatusFlags, Reliability and EventState use the type names BACnetStatusFlags,
			// BACnetReliability and BACnetEventState, which have no underscore, unlike the other
			// field types.
			return (BACnetStatusFlags) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
		}
		///<summary>Sets the member to the specified value :StatusFlags</summary>
		public void SetBACnetStatusFlags(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
		}

		///<summary>The Get Member Function returns :Reliability</summary>
		public BACnetReliability GetBACnetReliability()
		{
			return (BACnetReliability) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
		}
		///<summary>Sets the member to the specified value :Reliability</summary>
		public void SetBACnetReliability(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
		}

		///<summary>The Get Member Function returns :OutOfService</summary>
		public BACnet_Boolean GetBACnetOutOfService()
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
		}
		///<summary>Sets the member to the specified value :OutOfService</summary>
		public void SetBACnetOutOfService(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
		}

		///<summary>The Get Member Function returns :NetworkType</summary>
		public BACnet_NetworkType GetBACnetNetworkType()
		{
			return (BACnet_NetworkType) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NetworkType);
		}
		///<summary>Sets the member to the specified value :NetworkType</summary>
		public void SetBACnetNetworkType(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NetworkType, aValue);
		}

		///<summary>The Get Member Function returns :ProtocolLevel</summary>
		public BACnet_ProtocolLevel GetBACnetProtocolLevel()
		{
			return (BACnet_ProtocolLevel) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProtocolLevel);
		}
		///<summary>Sets the member to the specified value :ProtocolLevel</summary>
		public void SetBACnetProtocolLevel(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProtocolLevel, aValue);
		}

		///<summary>The Get Member Function returns :ReferencePort</summary>
		public BACnet_Unsigned GetBACnetReferencePort()
		{
			return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReferencePort);
		}
		///<summary>Sets the member to the specified value :ReferencePort</summary>
		public void SetBACnetReferencePort(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReferencePort, aValue);
		}

		///<summary>The Get Member Function returns :NetworkNumber</summary>
		public BACnet_Unsigned16 GetBACnetNetworkNumber()
		{
			return (BACnet_Unsigned16) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NetworkNumber);
		}
		///<summary>Sets the member to the specified value :NetworkNumber</summary>
		public void SetBACnetNetworkNumber(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NetworkNumber, aValue);
		}

		///<summary>The Get Member Function returns :NetworkNumberQuality</summary>
		public BACnet_NetworkNumberQuality GetBACnetNetworkNumberQuality()
		{
			return (BACnet_NetworkNumberQuality) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NetworkNumberQuality);
		}
		///<summary>Sets the member to the specified value :NetworkNumberQuality</summary>
		public void SetBACnetNetworkNumberQuality(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NetworkNumberQuality, aValue);
		}

		///<summary>The Get Member Function returns :ChangesPending</summary>
		public BACnet_Boolean GetBACnetChangesPending()
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChangesPending);
		}
		///<summary>Sets the member to the specified value :ChangesPending</summary>
		public void SetBACnetChangesPending(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChangesPending, aValue);
		}

		///<summary>The Get Member Function returns :Command</summary>
		public BACnet_NetworkPortCommand GetBACnetCommand()
		{
			return (BACnet_NetworkPortCommand) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Command);
		}
		///<summary>Sets the member to the specified value :Command</summary>
		public void SetBACnetCommand(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Command, aValue);
		}

		///<summary>The Get Member Function returns :MacAddress</summary>
		public BACnet_OctetString GetBACnetMacAddress()
		{
			return (BACnet_OctetString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MacAddress);
		}
		///<summary>Sets the member to the specified value :MacAddress</summary>
		public void SetBACnetMacAddress(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MacAddress, aValue);
		}

		///<summary>The Get Member Function returns :ApduLength</summary>
		public BACnet_Unsigned GetBACnetApduLength()
		{
			return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ApduLength);
		}
		///<summary>Sets the member to the specified value :ApduLength</summary>
		public void SetBACnetApduLength(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ApduLength, aValue);
		}

		///<summary>The Get Member Function returns :LinkSpeed</summary>
		public BACnet_Real GetBACnetLinkSpeed()
		{
			return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LinkSpeed);
		}
		///<summary>Sets the member to the specified value :LinkSpeed</summary>
		public void SetBACnetLinkSpeed(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LinkSpeed, aValue);
		}

		///<summary>The Get Member Function returns :LinkSpeeds</summary>
		public BACnet_NetworkPortLinkSpeeds GetBACnetLinkSpeeds()
		{
			return (BACnet_NetworkPortLinkSpeeds) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LinkSpeeds);
		}
		///<summary>Sets the member to the specified value :LinkSpeeds</summary>
		public void SetBACnetLinkSpeeds(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LinkSpeeds, aValue);
		}

		///<summary>The Get Member Function returns :LinkSpeedAutonegotiate</summary>
		public BACnet_Boolean GetBACnetLinkSpeedAutonegotiate()
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LinkSpeedAutonegotiate);
		}
		///<summary>Sets the member to the specified value :LinkSpeedAutonegotiate</summary>
		public void SetBACnetLinkSpeedAutonegotiate(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LinkSpeedAutonegotiate, aValue);
		}

		///<summary>The Get Member Function returns :NetworkInterfaceName</summary>
		public BACnet_CharacterString GetBACnetNetworkInterfaceName()
		{
			return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NetworkInterfaceName);
		}
		///<summary>Sets the member to the specified value :NetworkInterfaceName</summary>
		public void SetBACnetNetworkInterfaceName(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NetworkInterfaceName, aValue);
		}

		///<summary>The Get Member Function returns :BacnetIpMode</summary>
		public BACnet_IPMode GetBACnetBacnetIpMode()
		{
			// The IPv4 and IPv6 modes share the type BACnet_IPMode but use separate identifiers,
			// BacnetIpMode and BacnetIpv6Mode. Each mode is stored independently.
			return (BACnet_IPMode) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpMode);
		}
		///<summary>Sets the member to the specified value :BacnetIpMode</summary>
		public void SetBACnetBacnetIpMode(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpMode, aValue);
		}

		///<summary>The Get Member Function returns :IpAddress</summary>
		public BACnet_OctetString GetBACnetIpAddress()
		{
			return (BACnet_OctetString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpAddress);
		}
		///<summary>Sets the member to the specified value :IpAddress</summary>
		public void SetBACnetIpAddress(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpAddress, aValue);
		}

		///<summary>The Get Member Function returns :BacnetIpUdpPort</summary>
		public BACnet_Unsigned16 GetBACnetBacnetIpUdpPort()
		{
			return (BACnet_Unsigned16) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpUdpPort);
		}
		///<summary>Sets the member to the specified value :BacnetIpUdpPort</summary>
		public void SetBACnetBacnetIpUdpPort(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpUdpPort, aValue);
		}

		///<summary>The Get Member Function returns :IpSubnetMask</summary>
		public BACnet_OctetString GetBACnetIpSubnetMask()
		{
			return (BACnet_OctetString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpSubnetMask);
		}
		///<summary>Sets the member to the specified value :IpSubnetMask</summary>
		public void SetBACnetIpSubnetMask(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpSubnetMask, aValue);
		}

		///<summary>The Get Member Function returns :IpDefaultGateway</summary>
		public BACnet_OctetString GetBACnetIpDefaultGateway()
		{
			return (BACnet_OctetString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpDefaultGateway);
		}
		///<summary>Sets the member to the specified value :IpDefaultGateway</summary>
		public void SetBACnetIpDefaultGateway(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpDefaultGateway, aValue);
		}

		///<summary>The Get Member Function returns :BacnetIpMulticastAddress</summary>
		public BACnet_OctetString GetBACnetBacnetIpMulticastAddress()
		{
			return (BACnet_OctetString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpMulticastAddress);
		}
		///<summary>Sets the member to the specified value :BacnetIpMulticastAddress</summary>
		public void SetBACnetBacnetIpMulticastAddress(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpMulticastAddress, aValue);
		}

		///<summary>The Get Member Function returns :IpDnsServer</summary>
		public BACnet_NetworkPortIpDnsServer GetBACnetIpDnsServer()
		{
			return (BACnet_NetworkPortIpDnsServer) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpDnsServer);
		}
		///<summary>Sets the member to the specified value :IpDnsServer</summary>
		public void SetBACnetIpDnsServer(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpDnsServer, aValue);
		}

		///<summary>The Get Member Function returns :IpDhcpEnable</summary>
		public BACnet_Boolean GetBACnetIpDhcpEnable()
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpDhcpEnable);
		}
		///<summary>Sets the member to the specified value :IpDhcpEnable</summary>
		public void SetBACnetIpDhcpEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpDhcpEnable, aValue);
		}

		///<summary>The Get Member Function returns :IpDhcpLeaseTime</summary>
		public BACnet_Unsigned GetBACnetIpDhcpLeaseTime()
		{
			return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpDhcpLeaseTime);
		}
		///<summary>Sets the member to the specified value :IpDhcpLeaseTime</summary>
		public void SetBACnetIpDhcpLeaseTime(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpDhcpLeaseTime, aValue);
		}

		///<summary>The Get Member Function returns :IpDhcpLeaseTimeRemaining</summary>
		public BACnet_Unsigned GetBACnetIpDhcpLeaseTimeRemaining()
		{
			return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpDhcpLeaseTimeRemaining);
		}
		///<summary>Sets the member to the specified value :IpDhcpLeaseTimeRemaining</summary>
		public void SetBACnetIpDhcpLeaseTimeRemaining(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpDhcpLeaseTimeRemaining, aValue);
		}

		///<summary>The Get Member Function returns :IpDhcpServer</summary>
		public BACnet_OctetString GetBACnetIpDhcpServer()
		{
			return (BACnet_OctetString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpDhcpServer);
		}
		///<summary>Sets the member to the specified value :IpDhcpServer</summary>
		public void SetBACnetIpDhcpServer(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IpDhcpServer, aValue);
		}

		///<summary>The Get Member Function returns :BacnetIpNatTraversal</summary>
		public BACnet_Boolean GetBACnetBacnetIpNatTraversal()
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpNatTraversal);
		}
		///<summary>Sets the member to the specified value :BacnetIpNatTraversal</summary>
		public void SetBACnetBacnetIpNatTraversal(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpNatTraversal, aValue);
		}

		///<summary>The Get Member Function returns :BacnetIpGlobalAddress</summary>
		public BACnet_HostNPort GetBACnetBacnetIpGlobalAddress()
		{
			// BacnetIpGlobalAddress and FdBbmdAddress both hold a BACnet_HostNPort under different
			// identifiers. Setting one does not change the other.
			return (BACnet_HostNPort) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpGlobalAddress);
		}
		///<summary>Sets the member to the specified value :BacnetIpGlobalAddress</summary>
		public void SetBACnetBacnetIpGlobalAddress(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpGlobalAddress, aValue);
		}

		///<summary>The Get Member Function returns :BbmdBroadcastDistributionTable</summary>
		public BACnet_NetworkPortBbmdBroadcastDistributionTable GetBACnetBbmdBroadcastDistributionTable()
		{
			return (BACnet_NetworkPortBbmdBroadcastDistributionTable) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BbmdBroadcastDistributionTable);
		}
		///<summary>Sets the member to the specified value :BbmdBroadcastDistributionTable</summary>
		public void SetBACnetBbmdBroadcastDistributionTable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BbmdBroadcastDistributionTable, aValue);
		}

		///<summary>The Get Member Function returns :BbmdAcceptFdRegistrations</summary>
		public BACnet_Boolean GetBACnetBbmdAcceptFdRegistrations()
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BbmdAcceptFdRegistrations);
		}
		///<summary>Sets the member to the specified value :BbmdAcceptFdRegistrations</summary>
		public void SetBACnetBbmdAcceptFdRegistrations(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BbmdAcceptFdRegistrations, aValue);
		}

		///<summary>The Get Member Function returns :BbmdForeignDeviceTable</summary>
		public BACnet_NetworkPortBbmdForeignDeviceTable GetBACnetBbmdForeignDeviceTable()
		{
			return (BACnet_NetworkPortBbmdForeignDeviceTable) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BbmdForeignDeviceTable);
		}
		///<summary>Sets the member to the specified value :BbmdForeignDeviceTable</summary>
		public void SetBACnetBbmdForeignDeviceTable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BbmdForeignDeviceTable, aValue);
		}

		///<summary>The Get Member Function returns :FdBbmdAddress</summary>
		public BACnet_HostNPort GetBACnetFdBbmdAddress()
		{
			return (BACnet_HostNPort) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FdBbmdAddress);
		}
		///<summary>Sets the member to the specified value :FdBbmdAddress</summary>
		public void SetBACnetFdBbmdAddress(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FdBbmdAddress, aValue);
		}

		///<summary>The Get Member Function returns :FdSubscriptionLifetime</summary>
		public BACnet_Unsigned16 GetBACnetFdSubscriptionLifetime()
		{
			return (BACnet_Unsigned16) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FdSubscriptionLifetime);
		}
		///<summary>Sets the member to the specified value :FdSubscriptionLifetime</summary>
		public void SetBACnetFdSubscriptionLifetime(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FdSubscriptionLifetime, aValue);
		}

		///<summary>The Get Member Function returns :BacnetIpv6Mode</summary>
		public BACnet_IPMode GetBACnetBacnetIpv6Mode()
		{
			return (BACnet_IPMode) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpv6Mode);
		}
		///<summary>Sets the member to the specified value :BacnetIpv6Mode</summary>
		public void SetBACnetBacnetIpv6Mode(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpv6Mode, aValue);
		}

		///<summary>The Get Member Function returns :Ipv6Address</summary>
		public BACnet_OctetString GetBACnetIpv6Address()
		{
			return (BACnet_OctetString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6Address);
		}
		///<summary>Sets the member to the specified value :Ipv6Address</summary>
		public void SetBACnetIpv6Address(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6Address, aValue);
		}

		///<summary>The Get Member Function returns :Ipv6PrefixLength</summary>
		public BACnet_Unsigned8 GetBACnetIpv6PrefixLength()
		{
			return (BACnet_Unsigned8) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6PrefixLength);
		}
		///<summary>Sets the member to the specified value :Ipv6PrefixLength</summary>
		public void SetBACnetIpv6PrefixLength(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6PrefixLength, aValue);
		}

		///<summary>The Get Member Function returns :BacnetIpv6UdpPort</summary>
		public BACnet_Unsigned16 GetBACnetBacnetIpv6UdpPort()
		{
			return (BACnet_Unsigned16) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpv6UdpPort);
		}
		///<summary>Sets the member to the specified value :BacnetIpv6UdpPort</summary>
		public void SetBACnetBacnetIpv6UdpPort(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpv6UdpPort, aValue);
		}

		///<summary>The Get Member Function returns :Ipv6DefaultGateway</summary>
		public BACnet_OctetString GetBACnetIpv6DefaultGateway()
		{
			return (BACnet_OctetString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6DefaultGateway);
		}
		///<summary>Sets the member to the specified value :Ipv6DefaultGateway</summary>
		public void SetBACnetIpv6DefaultGateway(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6DefaultGateway, aValue);
		}

		///<summary>The Get Member Function returns :BacnetIpv6MulticastAddress</summary>
		public BACnet_OctetString GetBACnetBacnetIpv6MulticastAddress()
		{
			return (BACnet_OctetString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpv6MulticastAddress);
		}
		///<summary>Sets the member to the specified value :BacnetIpv6MulticastAddress</summary>
		public void SetBACnetBacnetIpv6MulticastAddress(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BacnetIpv6MulticastAddress, aValue);
		}

		///<summary>The Get Member Function returns :Ipv6DnsServer</summary>
		public BACnet_NetworkPortIpv6DnsServer GetBACnetIpv6DnsServer()
		{
			return (BACnet_NetworkPortIpv6DnsServer) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6DnsServer);
		}
		///<summary>Sets the member to the specified value :Ipv6DnsServer</summary>
		public void SetBACnetIpv6DnsServer(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6DnsServer, aValue);
		}
		///<summary>The Get Member Function returns :Ipv6AutoAddressingEnable</summary>
		public BACnet_Boolean GetBACnetIpv6AutoAddressingEnable()
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6AutoAddressingEnable);
		}
		///<summary>Sets the member to the specified value :Ipv6AutoAddressingEnable</summary>
		public void SetBACnetIpv6AutoAddressingEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6AutoAddressingEnable, aValue);
		}

		///<summary>The Get Member Function returns :Ipv6DhcpLeaseTime</summary>
		public BACnet_Unsigned GetBACnetIpv6DhcpLeaseTime()
		{
			return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6DhcpLeaseTime);
		}
		///<summary>Sets the member to the specified value :Ipv6DhcpLeaseTime</summary>
		public void SetBACnetIpv6DhcpLeaseTime(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6DhcpLeaseTime, aValue);
		}

		///<summary>The Get Member Function returns :Ipv6DhcpLeaseTimeRemaining</summary>
		public BACnet_Unsigned GetBACnetIpv6DhcpLeaseTimeRemaining()
		{
			return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6DhcpLeaseTimeRemaining);
		}
		///<summary>Sets the member to the specified value :Ipv6DhcpLeaseTimeRemaining</summary>
		public void SetBACnetIpv6DhcpLeaseTimeRemaining(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6DhcpLeaseTimeRemaining, aValue);
		}

		///<summary>The Get Member Function returns :Ipv6DhcpServer</summary>
		public BACnet_OctetString GetBACnetIpv6DhcpServer()
		{
			return (BACnet_OctetString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6DhcpServer);
		}
		///<summary>Sets the member to the specified value :Ipv6DhcpServer</summary>
		public void SetBACnetIpv6DhcpServer(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6DhcpServer, aValue);
		}

		///<summary>The Get Member Function returns :Ipv6ZoneIndex</summary>
		public BACnet_CharacterString GetBACnetIpv6ZoneIndex()
		{
			return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6ZoneIndex);
		}
		///<summary>Sets the member to the specified value :Ipv6ZoneIndex</summary>
		public void SetBACnetIpv6ZoneIndex(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Ipv6ZoneIndex, aValue);
		}

		///<summary>The Get Member Function returns :MaxMaster</summary>
		public BACnet_NetworkPortMaxMaster GetBACnetMaxMaster()
		{
			return (BACnet_NetworkPortMaxMaster) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxMaster);
		}
		///<summary>Sets the member to the specified value :MaxMaster</summary>
		public void SetBACnetMaxMaster(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxMaster, aValue);
		}

		///<summary>The Get Member Function returns :MaxInfoFrames</summary>
		public BACnet_Unsigned8 GetBACnetMaxInfoFrames()
		{
			return (BACnet_Unsigned8) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxInfoFrames);
		}
		///<summary>Sets the member to the specified value :MaxInfoFrames</summary>
		public void SetBACnetMaxInfoFrames(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxInfoFrames, aValue);
		}

		///<summary>The Get Member Function returns :SlaveProxyEnable</summary>
		public BACnet_Boolean GetBACnetSlaveProxyEnable()
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SlaveProxyEnable);
		}
		///<summary>Sets the member to the specified value :SlaveProxyEnable</summary>
		public void SetBACnetSlaveProxyEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SlaveProxyEnable, aValue);
		}

		///<summary>The Get Member Function returns :ManualSlaveAddressBinding</summary>
		public BACnet_NetworkPortManualSlaveAddressBinding GetBACnetManualSlaveAddressBinding()
		{
			return (BACnet_NetworkPortManualSlaveAddressBinding) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ManualSlaveAddressBinding);
		}
		///<summary>Sets the member to the specified value :ManualSlaveAddressBinding</summary>
		public void SetBACnetManualSlaveAddressBinding(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ManualSlaveAddressBinding, aValue);
		}

		///<summary>The Get Member Function returns :AutoSlaveDiscovery</summary>
		public BACnet_Boolean GetBACnetAutoSlaveDiscovery()
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AutoSlaveDiscovery);
		}
		///<summary>Sets the member to the specified value :AutoSlaveDiscovery</summary>
		public void SetBACnetAutoSlaveDiscovery(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AutoSlaveDiscovery, aValue);
		}

		///<summary>The Get Member Function returns :SlaveAddressBinding</summary>
		public BACnet_NetworkPortSlaveAddressBinding GetBACnetSlaveAddressBinding()
		{
			return (BACnet_NetworkPortSlaveAddressBinding) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SlaveAddressBinding);
		}
		///<summary>Sets the member to the specified value :SlaveAddressBinding</summary>
		public void SetBACnetSlaveAddressBinding(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SlaveAddressBinding, aValue);
		}

		///<summary>The Get Member Function returns :VirtualMacAddressTable</summary>
		public BACnet_NetworkPortVirtualMacAddressTable GetBACnetVirtualMacAddressTable()
		{
			return (BACnet_NetworkPortVirtualMacAddressTable) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.VirtualMacAddressTable);
		}
		///<summary>Sets the member to the specified value :VirtualMacAddressTable</summary>
		public void SetBACnetVirtualMacAddressTable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.VirtualMacAddressTable, aValue);
		}

		///<summary>The Get Member Function returns :RoutingTable</summary>
		public BACnet_NetworkPortRoutingTable GetBACnetRoutingTable()
		{
			return (BACnet_NetworkPortRoutingTable) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RoutingTable);
		}
		///<summary>Sets the member to the specified value :RoutingTable</summary>
		public void SetBACnetRoutingTable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RoutingTable, aValue);
		}

		///<summary>The Get Member Function returns :EventDetectionEnable</summary>
		public BACnet_Boolean GetBACnetEventDetectionEnable()
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
		}
		///<summary>Sets the member to the specified value :EventDetectionEnable</summary>
		public void SetBACnetEventDetectionEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
		}

		///<summary>The Get Member Function returns :NotificationClass</summary>
		public BACnet_Unsigned GetBACnetNotificationClass()
		{
			return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
		}
		///<summary>Sets the member to the specified value :NotificationClass</summary>
		public void SetBACnetNotificationClass(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
		}

		///<summary>The Get Member Function returns :EventEnable</summary>
		public BACnet_EventTransitionBits GetBACnetEventEnable()
		{
			return (BACnet_EventTransitionBits) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
		}
		///<summary>Sets the member to the specified value :EventEnable</summary>
		public void SetBACnetEventEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
		}

		///<summary>The Get Member Function returns :AckedTransitions</summary>
		public BACnet_EventTransitionBits GetBACnetAckedTransitions()
		{
			return (BACnet_EventTransitionBits) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
		}
		///<summary>Sets the member to the specified value :AckedTransitions</summary>
		public void SetBACnetAckedTransitions(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
		}

		///<summary>The Get Member Function returns :NotifyType</summary>
		public BACnet_NotifyType GetBACnetNotifyType()
		{
			return (BACnet_NotifyType) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
		}
		///<summary>Sets the member to the specified value :NotifyType</summary>
		public void SetBACnetNotifyType(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
		}

		///<summary>The Get Member Function returns :EventTimeStamps</summary>
		public BACnet_NetworkPortEventTimeStamps GetBACnetEventTimeStamps()
		{
			return (BACnet_NetworkPortEventTimeStamps) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
		}
		///<summary>Sets the member to the specified value :EventTimeStamps</summary>
		public void SetBACnetEventTimeStamps(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
		}

		///<summary>The Get Member Function returns :EventMessageTexts</summary>
		public BACnet_NetworkPortEventMessageTexts GetBACnetEventMessageTexts()
		{
			return (BACnet_NetworkPortEventMessageTexts) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
		}
		///<summary>Sets the member to the specified value :EventMessageTexts</summary>
		public void SetBACnetEventMessageTexts(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
		}

		///<summary>The Get Member Function returns :EventMessageTextsConfig</summary>
		public BACnet_NetworkPortEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
		{
			return (BACnet_NetworkPortEventMessageTextsConfig) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
		}
		///<summary>Sets the member to the specified value :EventMessageTextsConfig</summary>
		public void SetBACnetEventMessageTextsConfig(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
		}

		///<summary>The Get Member Function returns :EventState</summary>
		public BACnetEventState GetBACnetEventState()
		{
			return (BACnetEventState) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
		}
		///<summary>Sets the member to the specified value :EventState</summary>
		public void SetBACnetEventState(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
		}

		///<summary>The Get Member Function returns :ReliabilityEvaluationInhibit</summary>
		public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
		}
		///<summary>Sets the member to the specified value :ReliabilityEvaluationInhibit</summary>
		public void SetBACnetReliabilityEvaluationInhibit(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
		}

		///<summary>The Get Member Function returns :Tags</summary>
		public BACnet_NetworkPortTags GetBACnetTags()
		{
			return (BACnet_NetworkPortTags) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
		}
		///<summary>Sets the member to the specified value :Tags</summary>
		public void SetBACnetTags(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
		}

		///<summary>The Get Member Function returns :ProfileLocation</summary>
		public BACnet_CharacterString GetBACnetProfileLocation()
		{
			return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
		}
		///<summary>Sets the member to the specified value :ProfileLocation</summary>
		public void SetBACnetProfileLocation(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
		}

		///<summary>The Get Member Function returns :ProfileName</summary>
		public BACnet_CharacterString GetBACnetProfileName()
		{
			return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
		}
		///<summary>Sets the member to the specified value :ProfileName</summary>
		public void SetBACnetProfileName(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
		}

	#endregion

		#region Description
		/// <summary>
		/// Each property region follows one pattern. The attributes describe the field for the
		/// property grid and for encoding, and the accessors only forward to the Get/Set members
		/// above. The BACnetTag value must equal the tag number in the matching AddField call.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Description")]
		[BACnetTag(28)] //28 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("Description*")]
		[PropertyOrder(4)]
		[System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString Description
		{
			get
			{
				return GetBACnetDescription();
			}
			set
			{
				SetBACnetDescription(value);
			}
		}
		#endregion
		#region StatusFlags
		/// <summary>
		/// StatusFlags is a mandatory field. It has no BACnetOptional attribute and its display
		/// name has no "*", matching the false flag in AddField.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("StatusFlags")]
		[BACnetTag(111)] //111 - Is the same tagnumber as is used in the property list
		[PropertyOrder(5)]
		[System.ComponentModel.Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnetStatusFlags StatusFlags
		{
			get
			{
				return GetBACnetStatusFlags();
			}
			set
			{
				SetBACnetStatusFlags(value);
			}
		}
		#endregion
		#region Reliability
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Reliability")]
		[BACnetTag(103)] //103 - Is the same tagnumber as is used in the property list
		[PropertyOrder(6)]
		[System.ComponentModel.Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnetReliability Reliability
		{
			get
			{
				return GetBACnetReliability();
			}
			set
			{
				SetBACnetReliability(value);
			}
		}
		#endregion
		#region OutOfService
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("OutOfService")]
		[BACnetTag(81)] //81 - Is the same tagnumber as is used in the property list
		[PropertyOrder(7)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean OutOfService
		{
			get
			{
				return GetBACnetOutOfService();
			}
			set
			{
				SetBACnetOutOfService(value);
			}
		}
		#endregion
		#region NetworkType
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("NetworkType")]
		[BACnetTag(427)] //427 - Is the same tagnumber as is used in the property list
		[PropertyOrder(8)]
		[System.ComponentModel.Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkType NetworkType
		{
			get
			{
				return GetBACnetNetworkType();
			}
			set
			{
				SetBACnetNetworkType(value);
			}
		}
		#endregion
		#region ProtocolLevel
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ProtocolLevel")]
		[BACnetTag(482)] //482 - Is the same tagnumber as is used in the property list
		[PropertyOrder(9)]
		[System.ComponentModel.Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_ProtocolLevel ProtocolLevel
		{
			get
			{
				return GetBACnetProtocolLevel();
			}
			set
			{
				SetBACnetProtocolLevel(value);
			}
		}
		#endregion
		#region ReferencePort
		/// <summary>
		/// ReferencePort is the first optional field after the mandatory block. From here on, most
		/// fields take both BACnetOptional(true) and a "*" display name.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ReferencePort")]
		[BACnetTag(483)] //483 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("ReferencePort*")]
		[PropertyOrder(10)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned ReferencePort
		{
			get
			{
				return GetBACnetReferencePort();
			}
			set
			{
				SetBACnetReferencePort(value);
			}
		}
		#endregion
		#region NetworkNumber
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("NetworkNumber")]
		[BACnetTag(425)] //425 - Is the same tagnumber as is used in the property list
		[PropertyOrder(11)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned16")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned16 NetworkNumber
		{
			get
			{
				return GetBACnetNetworkNumber();
			}
			set
			{
				SetBACnetNetworkNumber(value);
			}
		}
		#endregion
		#region NetworkNumberQuality
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("NetworkNumberQuality")]
		[BACnetTag(426)] //426 - Is the same tagnumber as is used in the property list
		[PropertyOrder(12)]
		[System.ComponentModel.Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkNumberQuality NetworkNumberQuality
		{
			get
			{
				return GetBACnetNetworkNumberQuality();
			}
			set
			{
				SetBACnetNetworkNumberQuality(value);
			}
		}
		#endregion
		#region ChangesPending
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ChangesPending")]
		[BACnetTag(416)] //416 - Is the same tagnumber as is used in the property list
		[PropertyOrder(13)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean ChangesPending
		{
			get
			{
				return GetBACnetChangesPending();
			}
			set
			{
				SetBACnetChangesPending(value);
			}
		}
		#endregion
		#region Command
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Command")]
		[BACnetTag(417)] //417 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("Command*")]
		[PropertyOrder(14)]
		[System.ComponentModel.Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortCommand Command
		{
			get
			{
				return GetBACnetCommand();
			}
			set
			{
				SetBACnetCommand(value);
			}
		}
		#endregion
		#region MacAddress
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("MacAddress")]
		[BACnetTag(423)] //423 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("MacAddress*")]
		[PropertyOrder(15)]
		[System.ComponentModel.Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_OctetString MacAddress
		{
			get
			{
				return GetBACnetMacAddress();
			}
			set
			{
				SetBACnetMacAddress(value);
			}
		}
		#endregion
		#region ApduLength
		/// <summary>
		/// ApduLength and LinkSpeed are mandatory even though they fall among the optional fields
		/// in display order. Their AddField flags are false.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ApduLength")]
		[BACnetTag(399)] //399 - Is the same tagnumber as is used in the property list
		[PropertyOrder(16)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned ApduLength
		{
			get
			{
				return GetBACnetApduLength();
			}
			set
			{
				SetBACnetApduLength(value);
			}
		}
		#endregion
		#region LinkSpeed
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("LinkSpeed")]
		[BACnetTag(420)] //420 - Is the same tagnumber as is used in the property list
		[PropertyOrder(17)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Real LinkSpeed
		{
			get
			{
				return GetBACnetLinkSpeed();
			}
			set
			{
				SetBACnetLinkSpeed(value);
			}
		}
		#endregion
		#region LinkSpeeds
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("LinkSpeeds")]
		[BACnetTag(421)] //421 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("LinkSpeeds*")]
		[PropertyOrder(18)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NetworkPortLinkSpeeds")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortLinkSpeeds LinkSpeeds
		{
			get
			{
				return GetBACnetLinkSpeeds();
			}
			set
			{
				SetBACnetLinkSpeeds(value);
			}
		}
		#endregion
		#region LinkSpeedAutonegotiate
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("LinkSpeedAutonegotiate")]
		[BACnetTag(422)] //422 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("LinkSpeedAutonegotiate*")]
		[PropertyOrder(19)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean LinkSpeedAutonegotiate
		{
			get
			{
				return GetBACnetLinkSpeedAutonegotiate();
			}
			set
			{
				SetBACnetLinkSpeedAutonegotiate(value);
			}
		}
		#endregion
		#region NetworkInterfaceName
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("NetworkInterfaceName")]
		[BACnetTag(424)] //424 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("NetworkInterfaceName*")]
		[PropertyOrder(20)]
		[System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString NetworkInterfaceName
		{
			get
			{
				return GetBACnetNetworkInterfaceName();
			}
			set
			{
				SetBACnetNetworkInterfaceName(value);
			}
		}
		#endregion
		#region BacnetIpMode
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("BacnetIpMode")]
		[BACnetTag(408)] //408 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("BacnetIpMode*")]
		[PropertyOrder(21)]
		[System.ComponentModel.Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_IPMode BacnetIpMode
		{
			get
			{
				return GetBACnetBacnetIpMode();
			}
			set
			{
				SetBACnetBacnetIpMode(value);
			}
		}
		#endregion
		#region IpAddress
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("IpAddress")]
		[BACnetTag(400)] //400 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("IpAddress*")]
		[PropertyOrder(22)]
		[System.ComponentModel.Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_OctetString IpAddress
		{
			get
			{
				return GetBACnetIpAddress();
			}
			set
			{
				SetBACnetIpAddress(value);
			}
		}
		#endregion
		#region BacnetIpUdpPort
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("BacnetIpUdpPort")]
		[BACnetTag(412)] //412 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("BacnetIpUdpPort*")]
		[PropertyOrder(23)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned16")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned16 BacnetIpUdpPort
		{
			get
			{
				return GetBACnetBacnetIpUdpPort();
			}
			set
			{
				SetBACnetBacnetIpUdpPort(value);
			}
		}
		#endregion
		#region IpSubnetMask
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("IpSubnetMask")]
		[BACnetTag(411)] //411 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("IpSubnetMask*")]
		[PropertyOrder(24)]
		[System.ComponentModel.Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_OctetString IpSubnetMask
		{
			get
			{
				return GetBACnetIpSubnetMask();
			}
			set
			{
				SetBACnetIpSubnetMask(value);
			}
		}
		#endregion
		#region IpDefaultGateway
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("IpDefaultGateway")]
		[BACnetTag(401)] //401 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("IpDefaultGateway*")]
		[PropertyOrder(25)]
		[System.ComponentModel.Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_OctetString IpDefaultGateway
		{
			get
			{
				return GetBACnetIpDefaultGateway();
			}
			set
			{
				SetBACnetIpDefaultGateway(value);
			}
		}
		#endregion
		#region BacnetIpMulticastAddress
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("BacnetIpMulticastAddress")]
		[BACnetTag(409)] //409 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("BacnetIpMulticastAddress*")]
		[PropertyOrder(26)]
		[System.ComponentModel.Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_OctetString BacnetIpMulticastAddress
		{
			get
			{
				return GetBACnetBacnetIpMulticastAddress();
			}
			set
			{
				SetBACnetBacnetIpMulticastAddress(value);
			}
		}
		#endregion
		#region IpDnsServer
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("IpDnsServer")]
		[BACnetTag(406)] //406 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("IpDnsServer*")]
		[PropertyOrder(27)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NetworkPortIpDnsServer")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortIpDnsServer IpDnsServer
		{
			get
			{
				return GetBACnetIpDnsServer();
			}
			set
			{
				SetBACnetIpDnsServer(value);
			}
		}
		#endregion
		#region IpDhcpEnable
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("IpDhcpEnable")]
		[BACnetTag(402)] //402 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("IpDhcpEnable*")]
		[PropertyOrder(28)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean IpDhcpEnable
		{
			get
			{
				return GetBACnetIpDhcpEnable();
			}
			set
			{
				SetBACnetIpDhcpEnable(value);
			}
		}
		#endregion
		#region IpDhcpLeaseTime
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("IpDhcpLeaseTime")]
		[BACnetTag(403)] //403 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("IpDhcpLeaseTime*")]
		[PropertyOrder(29)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned IpDhcpLeaseTime
		{
			get
			{
				return GetBACnetIpDhcpLeaseTime();
			}
			set
			{
				SetBACnetIpDhcpLeaseTime(value);
			}
		}
		#endregion
		#region IpDhcpLeaseTimeRemaining
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("IpDhcpLeaseTimeRemaining")]
		[BACnetTag(404)] //404 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("IpDhcpLeaseTimeRemaining*")]
		[PropertyOrder(30)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned IpDhcpLeaseTimeRemaining
		{
			get
			{
				return GetBACnetIpDhcpLeaseTimeRemaining();
			}
			set
			{
				SetBACnetIpDhcpLeaseTimeRemaining(value);
			}
		}
		#endregion
		#region IpDhcpServer
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("IpDhcpServer")]
		[BACnetTag(405)] //405 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("IpDhcpServer*")]
		[PropertyOrder(31)]
		[System.ComponentModel.Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_OctetString IpDhcpServer
		{
			get
			{
				return GetBACnetIpDhcpServer();
			}
			set
			{
				SetBACnetIpDhcpServer(value);
			}
		}
		#endregion
		#region BacnetIpNatTraversal
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("BacnetIpNatTraversal")]
		[BACnetTag(410)] //410 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("BacnetIpNatTraversal*")]
		[PropertyOrder(32)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean BacnetIpNatTraversal
		{
			get
			{
				return GetBACnetBacnetIpNatTraversal();
			}
			set
			{
				SetBACnetBacnetIpNatTraversal(value);
			}
		}
		#endregion
		#region BacnetIpGlobalAddress
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("BacnetIpGlobalAddress")]
		[BACnetTag(407)] //407 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("BacnetIpGlobalAddress*")]
		[PropertyOrder(33)]
		[System.ComponentModel.Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_HostNPort BacnetIpGlobalAddress
		{
			get
			{
				return GetBACnetBacnetIpGlobalAddress();
			}
			set
			{
				SetBACnetBacnetIpGlobalAddress(value);
			}
		}
		#endregion
		#region BbmdBroadcastDistributionTable
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("BbmdBroadcastDistributionTable")]
		[BACnetTag(414)] //414 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("BbmdBroadcastDistributionTable*")]
		[PropertyOrder(34)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NetworkPortBbmdBroadcastDistributionTable")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortBbmdBroadcastDistributionTable BbmdBroadcastDistributionTable
		{
			get
			{
				return GetBACnetBbmdBroadcastDistributionTable();
			}
			set
			{
				SetBACnetBbmdBroadcastDistributionTable(value);
			}
		}
		#endregion
		#region BbmdAcceptFdRegistrations
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("BbmdAcceptFdRegistrations")]
		[BACnetTag(413)] //413 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("BbmdAcceptFdRegistrations*")]
		[PropertyOrder(35)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean BbmdAcceptFdRegistrations
		{
			get
			{
				return GetBACnetBbmdAcceptFdRegistrations();
			}
			set
			{
				SetBACnetBbmdAcceptFdRegistrations(value);
			}
		}
		#endregion
		#region BbmdForeignDeviceTable
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("BbmdForeignDeviceTable")]
		[BACnetTag(415)] //415 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("BbmdForeignDeviceTable*")]
		[PropertyOrder(36)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NetworkPortBbmdForeignDeviceTable")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortBbmdForeignDeviceTable BbmdForeignDeviceTable
		{
			get
			{
				return GetBACnetBbmdForeignDeviceTable();
			}
			set
			{
				SetBACnetBbmdForeignDeviceTable(value);
			}
		}
		#endregion
		#region FdBbmdAddress
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("FdBbmdAddress")]
		[BACnetTag(418)] //418 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("FdBbmdAddress*")]
		[PropertyOrder(37)]
		[System.ComponentModel.Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_HostNPort FdBbmdAddress
		{
			get
			{
				return GetBACnetFdBbmdAddress();
			}
			set
			{
				SetBACnetFdBbmdAddress(value);
			}
		}
		#endregion
		#region FdSubscriptionLifetime
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("FdSubscriptionLifetime")]
		[BACnetTag(419)] //419 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("FdSubscriptionLifetime*")]
		[PropertyOrder(38)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned16")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned16 FdSubscriptionLifetime
		{
			get
			{
				return GetBACnetFdSubscriptionLifetime();
			}
			set
			{
				SetBACnetFdSubscriptionLifetime(value);
			}
		}
		#endregion
		#region BacnetIpv6Mode
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("BacnetIpv6Mode")]
		[BACnetTag(435)] //435 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("BacnetIpv6Mode*")]
		[PropertyOrder(39)]
		[System.ComponentModel.Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_IPMode BacnetIpv6Mode
		{
			get
			{
				return GetBACnetBacnetIpv6Mode();
			}
			set
			{
				SetBACnetBacnetIpv6Mode(value);
			}
		}
		#endregion
		#region Ipv6Address
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Ipv6Address")]
		[BACnetTag(436)] //436 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("Ipv6Address*")]
		[PropertyOrder(40)]
		[System.ComponentModel.Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_OctetString Ipv6Address
		{
			get
			{
				return GetBACnetIpv6Address();
			}
			set
			{
				SetBACnetIpv6Address(value);
			}
		}
		#endregion
		#region Ipv6PrefixLength
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Ipv6PrefixLength")]
		[BACnetTag(437)] //437 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("Ipv6PrefixLength*")]
		[PropertyOrder(41)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned8")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned8 Ipv6PrefixLength
		{
			get
			{
				return GetBACnetIpv6PrefixLength();
			}
			set
			{
				SetBACnetIpv6PrefixLength(value);
			}
		}
		#endregion
		#region BacnetIpv6UdpPort
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("BacnetIpv6UdpPort")]
		[BACnetTag(438)] //438 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("BacnetIpv6UdpPort*")]
		[PropertyOrder(42)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned16")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned16 BacnetIpv6UdpPort
		{
			get
			{
				return GetBACnetBacnetIpv6UdpPort();
			}
			set
			{
				SetBACnetBacnetIpv6UdpPort(value);
			}
		}
		#endregion
		#region Ipv6DefaultGateway
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Ipv6DefaultGateway")]
		[BACnetTag(439)] //439 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("Ipv6DefaultGateway*")]
		[PropertyOrder(43)]
		[System.ComponentModel.Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_OctetString Ipv6DefaultGateway
		{
			get
			{
				return GetBACnetIpv6DefaultGateway();
			}
			set
			{
				SetBACnetIpv6DefaultGateway(value);
			}
		}
		#endregion
		#region BacnetIpv6MulticastAddress
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("BacnetIpv6MulticastAddress")]
		[BACnetTag(440)] //440 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("BacnetIpv6MulticastAddress*")]
		[PropertyOrder(44)]
		[System.ComponentModel.Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_OctetString BacnetIpv6MulticastAddress
		{
			get
			{
				return GetBACnetBacnetIpv6MulticastAddress();
			}
			set
			{
				SetBACnetBacnetIpv6MulticastAddress(value);
			}
		}
		#endregion
		#region Ipv6DnsServer
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Ipv6DnsServer")]
		[BACnetTag(441)] //441 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("Ipv6DnsServer*")]
		[PropertyOrder(45)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NetworkPortIpv6DnsServer")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortIpv6DnsServer Ipv6DnsServer
		{
			get
			{
				return GetBACnetIpv6DnsServer();
			}
			set
			{
				SetBACnetIpv6DnsServer(value);
			}
		}
		#endregion
		#region Ipv6AutoAddressingEnable
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Ipv6AutoAddressingEnable")]
		[BACnetTag(442)] //442 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("Ipv6AutoAddressingEnable*")]
		[PropertyOrder(46)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean Ipv6AutoAddressingEnable
		{
			get
			{
				return GetBACnetIpv6AutoAddressingEnable();
			}
			set
			{
				SetBACnetIpv6AutoAddressingEnable(value);
			}
		}
		#endregion
		#region Ipv6DhcpLeaseTime
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Ipv6DhcpLeaseTime")]
		[BACnetTag(443)] //443 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("Ipv6DhcpLeaseTime*")]
		[PropertyOrder(47)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned Ipv6DhcpLeaseTime
		{
			get
			{
				return GetBACnetIpv6DhcpLeaseTime();
			}
			set
			{
				SetBACnetIpv6DhcpLeaseTime(value);
			}
		}
		#endregion
		#region Ipv6DhcpLeaseTimeRemaining
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Ipv6DhcpLeaseTimeRemaining")]
		[BACnetTag(444)] //444 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("Ipv6DhcpLeaseTimeRemaining*")]
		[PropertyOrder(48)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned Ipv6DhcpLeaseTimeRemaining
		{
			get
			{
				return GetBACnetIpv6DhcpLeaseTimeRemaining();
			}
			set
			{
				SetBACnetIpv6DhcpLeaseTimeRemaining(value);
			}
		}
		#endregion
		#region Ipv6DhcpServer
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Ipv6DhcpServer")]
		[BACnetTag(445)] //445 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("Ipv6DhcpServer*")]
		[PropertyOrder(49)]
		[System.ComponentModel.Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_OctetString Ipv6DhcpServer
		{
			get
			{
				return GetBACnetIpv6DhcpServer();
			}
			set
			{
				SetBACnetIpv6DhcpServer(value);
			}
		}
		#endregion
		#region Ipv6ZoneIndex
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Ipv6ZoneIndex")]
		[BACnetTag(446)] //446 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("Ipv6ZoneIndex*")]
		[PropertyOrder(50)]
		[System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString Ipv6ZoneIndex
		{
			get
			{
				return GetBACnetIpv6ZoneIndex();
			}
			set
			{
				SetBACnetIpv6ZoneIndex(value);
			}
		}
		#endregion
		#region MaxMaster
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("MaxMaster")]
		[BACnetTag(64)] //64 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("MaxMaster*")]
		[PropertyOrder(51)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NetworkPortMaxMaster")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortMaxMaster MaxMaster
		{
			get
			{
				return GetBACnetMaxMaster();
			}
			set
			{
				SetBACnetMaxMaster(value);
			}
		}
		#endregion
		#region MaxInfoFrames
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("MaxInfoFrames")]
		[BACnetTag(63)] //63 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("MaxInfoFrames*")]
		[PropertyOrder(52)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned8")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned8 MaxInfoFrames
		{
			get
			{
				return GetBACnetMaxInfoFrames();
			}
			set
			{
				SetBACnetMaxInfoFrames(value);
			}
		}
		#endregion
		#region SlaveProxyEnable
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("SlaveProxyEnable")]
		[BACnetTag(172)] //172 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("SlaveProxyEnable*")]
		[PropertyOrder(53)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean SlaveProxyEnable
		{
			get
			{
				return GetBACnetSlaveProxyEnable();
			}
			set
			{
				SetBACnetSlaveProxyEnable(value);
			}
		}
		#endregion
		#region ManualSlaveAddressBinding
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ManualSlaveAddressBinding")]
		[BACnetTag(170)] //170 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("ManualSlaveAddressBinding*")]
		[PropertyOrder(54)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NetworkPortManualSlaveAddressBinding")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortManualSlaveAddressBinding ManualSlaveAddressBinding
		{
			get
			{
				return GetBACnetManualSlaveAddressBinding();
			}
			set
			{
				SetBACnetManualSlaveAddressBinding(value);
			}
		}
		#endregion
		#region AutoSlaveDiscovery
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("AutoSlaveDiscovery")]
		[BACnetTag(169)] //169 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("AutoSlaveDiscovery*")]
		[PropertyOrder(55)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean AutoSlaveDiscovery
		{
			get
			{
				return GetBACnetAutoSlaveDiscovery();
			}
			set
			{
				SetBACnetAutoSlaveDiscovery(value);
			}
		}
		#endregion
		#region SlaveAddressBinding
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("SlaveAddressBinding")]
		[BACnetTag(171)] //171 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("SlaveAddressBinding*")]
		[PropertyOrder(56)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NetworkPortSlaveAddressBinding")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortSlaveAddressBinding SlaveAddressBinding
		{
			get
			{
				return GetBACnetSlaveAddressBinding();
			}
			set
			{
				SetBACnetSlaveAddressBinding(value);
			}
		}
		#endregion
		#region VirtualMacAddressTable
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("VirtualMacAddressTable")]
		[BACnetTag(429)] //429 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("VirtualMacAddressTable*")]
		[PropertyOrder(57)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NetworkPortVirtualMacAddressTable")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortVirtualMacAddressTable VirtualMacAddressTable
		{
			get
			{
				return GetBACnetVirtualMacAddressTable();
			}
			set
			{
				SetBACnetVirtualMacAddressTable(value);
			}
		}
		#endregion
		#region RoutingTable
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("RoutingTable")]
		[BACnetTag(428)] //428 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("RoutingTable*")]
		[PropertyOrder(58)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NetworkPortRoutingTable")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortRoutingTable RoutingTable
		{
			get
			{
				return GetBACnetRoutingTable();
			}
			set
			{
				SetBACnetRoutingTable(value);
			}
		}
		#endregion
		#region EventDetectionEnable
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventDetectionEnable")]
		[BACnetTag(353)] //353 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("EventDetectionEnable*")]
		[PropertyOrder(59)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean EventDetectionEnable
		{
			get
			{
				return GetBACnetEventDetectionEnable();
			}
			set
			{
				SetBACnetEventDetectionEnable(value);
			}
		}
		#endregion
		#region NotificationClass
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("NotificationClass")]
		[BACnetTag(17)] //017 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("NotificationClass*")]
		[PropertyOrder(60)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned NotificationClass
		{
			get
			{
				return GetBACnetNotificationClass();
			}
			set
			{
				SetBACnetNotificationClass(value);
			}
		}
		#endregion
		#region EventEnable
		/// <summary>
		/// The BACnet Type text of this description is empty, as it is for the other enumerated and
		/// constructed fields. Only the grid tooltip reads this text.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventEnable")]
		[BACnetTag(35)] //035 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("EventEnable*")]
		[PropertyOrder(61)]
		[System.ComponentModel.Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_EventTransitionBits EventEnable
		{
			get
			{
				return GetBACnetEventEnable();
			}
			set
			{
				SetBACnetEventEnable(value);
			}
		}
		#endregion
		#region AckedTransitions
		/// <summary>
		/// AckedTransitions and EventEnable both hold BACnet_EventTransitionBits and differ only in
		/// tag, 0 against 35. Swapping the tags would silently exchange their values on the wire.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("AckedTransitions")]
		[BACnetTag(0)] //000 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("AckedTransitions*")]
		[PropertyOrder(62)]
		[System.ComponentModel.Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_EventTransitionBits AckedTransitions
		{
			get
			{
				return GetBACnetAckedTransitions();
			}
			set
			{
				SetBACnetAckedTransitions(value);
			}
		}
		#endregion
		#region NotifyType
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("NotifyType")]
		[BACnetTag(72)] //072 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("NotifyType*")]
		[PropertyOrder(63)]
		[System.ComponentModel.Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NotifyType NotifyType
		{
			get
			{
				return GetBACnetNotifyType();
			}
			set
			{
				SetBACnetNotifyType(value);
			}
		}
		#endregion
		#region EventTimeStamps
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventTimeStamps")]
		[BACnetTag(130)] //130 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("EventTimeStamps*")]
		[PropertyOrder(64)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NetworkPortEventTimeStamps")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortEventTimeStamps EventTimeStamps
		{
			get
			{
				return GetBACnetEventTimeStamps();
			}
			set
			{
				SetBACnetEventTimeStamps(value);
			}
		}
		#endregion
		#region EventMessageTexts
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventMessageTexts")]
		[BACnetTag(351)] //351 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("EventMessageTexts*")]
		[PropertyOrder(65)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NetworkPortEventMessageTexts")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortEventMessageTexts EventMessageTexts
		{
			get
			{
				return GetBACnetEventMessageTexts();
			}
			set
			{
				SetBACnetEventMessageTexts(value);
			}
		}
		#endregion
		#region EventMessageTextsConfig
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventMessageTextsConfig")]
		[BACnetTag(352)] //352 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("EventMessageTextsConfig*")]
		[PropertyOrder(66)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NetworkPortEventMessageTextsConfig")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortEventMessageTextsConfig EventMessageTextsConfig
		{
			get
			{
				return GetBACnetEventMessageTextsConfig();
			}
			set
			{
				SetBACnetEventMessageTextsConfig(value);
			}
		}
		#endregion
		#region EventState
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventState")]
		[BACnetTag(36)] //036 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("EventState*")]
		[PropertyOrder(67)]
		[System.ComponentModel.Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnetEventState EventState
		{
			get
			{
				return GetBACnetEventState();
			}
			set
			{
				SetBACnetEventState(value);
			}
		}
		#endregion
		#region ReliabilityEvaluationInhibit
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ReliabilityEvaluationInhibit")]
		[BACnetTag(357)] //357 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("ReliabilityEvaluationInhibit*")]
		[PropertyOrder(68)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean ReliabilityEvaluationInhibit
		{
			get
			{
				return GetBACnetReliabilityEvaluationInhibit();
			}
			set
			{
				SetBACnetReliabilityEvaluationInhibit(value);
			}
		}
		#endregion
		#region Tags
		/// <summary>
		/// Tags uses tag number 486, ProfileLocation uses 485 and ProfileName uses 168. Their
		/// display order does not follow their tag order.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Tags")]
		[BACnetTag(486)] //486 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("Tags*")]
		[PropertyOrder(69)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NetworkPortTags")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPortTags Tags
		{
			get
			{
				return GetBACnetTags();
			}
			set
			{
				SetBACnetTags(value);
			}
		}
		#endregion
		#region ProfileLocation
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ProfileLocation")]
		[BACnetTag(485)] //485 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("ProfileLocation*")]
		[PropertyOrder(70)]
		[System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString ProfileLocation
		{
			get
			{
				return GetBACnetProfileLocation();
			}
			set
			{
				SetBACnetProfileLocation(value);
			}
		}
		#endregion
		#region ProfileName
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ProfileName")]
		[BACnetTag(168)] //168 - Is the same tagnumber as is used in the property list
		[BACnetOptional(true)]
		[DisplayName("ProfileName*")]
		[PropertyOrder(71)]
		[System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString ProfileName
		{
			get
			{
				return GetBACnetProfileName();
			}
			set
			{
				SetBACnetProfileName(value);
			}
		}
		#endregion

		/// <summary>
		/// This static field hides the AsnType of AbstractObject, so code that reaches this class
		/// through a BACnet_NetworkPort reference gets the "Network-Port" descriptor. Code that
		/// goes through an AbstractObject reference still gets the base descriptor, because static
		/// members do not dispatch virtually.
		/// </summary>
		public static new TypeASN1 AsnType = new TypeASN1("Network-Port");
		/// <summary>
		/// This nested type hides AbstractObject.TypeASN1 rather than overriding it, so its
		/// constructor is the one place where the Network Port fields are registered. Any field
		/// added to or removed from the property regions must be added to or removed from the
		/// AddField list as well.
		/// </summary>
		public new class TypeASN1 : AbstractObject.TypeASN1
		{
			/// <summary>
			/// The fields are registered in the order of the PropertyOrder values in the property
			/// regions, from 4 to 71. Each AddField call takes the same tag number as the BACnetTag
			/// attribute of its property, and the same optional flag as BACnetOptional. If a pair
			/// drifts apart, the grid and the encoder disagree about the same field.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// The last argument is the optional flag. Every property registered here with true
				// carries BACnetOptional(true) and a DisplayName ending in "*". Every property
				// registered with false has neither.
				AddField("Description", 28, BACnet_CharacterString.AsnType, true);
				// The mandatory fields are StatusFlags, Reliability, OutOfService, NetworkType,
				// ProtocolLevel, NetworkNumber, NetworkNumberQuality, ChangesPending, ApduLength
				// and LinkSpeed. These are the only false entries in this list.
				AddField("StatusFlags", 111, BACnetStatusFlags.AsnType, false);
				AddField("Reliability", 103, BACnetReliability.AsnType, false);
				AddField("OutOfService", 81, BACnet_Boolean.AsnType, false);
				AddField("NetworkType", 427, BACnet_NetworkType.AsnType, false);
				AddField("ProtocolLevel", 482, BACnet_ProtocolLevel.AsnType, false);
				AddField("ReferencePort", 483, BACnet_Unsigned.AsnType, true);
				AddField("NetworkNumber", 425, BACnet_Unsigned16.AsnType, false);
				AddField("NetworkNumberQuality", 426, BACnet_NetworkNumberQuality.AsnType, false);
				AddField("ChangesPending", 416, BACnet_Boolean.AsnType, false);
				AddField("Command", 417, BACnet_NetworkPortCommand.AsnType, true);
				AddField("MacAddress", 423, BACnet_OctetString.AsnType, true);
				AddField("ApduLength", 399, BACnet_Unsigned.AsnType, false);
				AddField("LinkSpeed", 420, BACnet_Real.AsnType, false);
				AddField("LinkSpeeds", 421, BACnet_NetworkPortLinkSpeeds.AsnType, true);
				AddField("LinkSpeedAutonegotiate", 422, BACnet_Boolean.AsnType, true);
				AddField("NetworkInterfaceName", 424, BACnet_CharacterString.AsnType, true);
				AddField("BacnetIpMode", 408, BACnet_IPMode.AsnType, true);
				AddField("IpAddress", 400, BACnet_OctetString.AsnType, true);
				AddField("BacnetIpUdpPort", 412, BACnet_Unsigned16.AsnType, true);
				AddField("IpSubnetMask", 411, BACnet_OctetString.AsnType, true);
				AddField("IpDefaultGateway", 401, BACnet_OctetString.AsnType, true);
				AddField("BacnetIpMulticastAddress", 409, BACnet_OctetString.AsnType, true);
				AddField("IpDnsServer", 406, BACnet_NetworkPortIpDnsServer.AsnType, true);
				AddField("IpDhcpEnable", 402, BACnet_Boolean.AsnType, true);
				AddField("IpDhcpLeaseTime", 403, BACnet_Unsigned.AsnType, true);
				AddField("IpDhcpLeaseTimeRemaining", 404, BACnet_Unsigned.AsnType, true);
				AddField("IpDhcpServer", 405, BACnet_OctetString.AsnType, true);
				AddField("BacnetIpNatTraversal", 410, BACnet_Boolean.AsnType, true);
				AddField("BacnetIpGlobalAddress", 407, BACnet_HostNPort.AsnType, true);
				AddField("BbmdBroadcastDistributionTable", 414, BACnet_NetworkPortBbmdBroadcastDistributionTable.AsnType, true);
				AddField("BbmdAcceptFdRegistrations", 413, BACnet_Boolean.AsnType, true);
				AddField("BbmdForeignDeviceTable", 415, BACnet_NetworkPortBbmdForeignDeviceTable.AsnType, true);
				AddField("FdBbmdAddress", 418, BACnet_HostNPort.AsnType, true);
				AddField("FdSubscriptionLifetime", 419, BACnet_Unsigned16.AsnType, true);
				AddField("BacnetIpv6Mode", 435, BACnet_IPMode.AsnType, true);
				AddField("Ipv6Address", 436, BACnet_OctetString.AsnType, true);
				AddField("Ipv6PrefixLength", 437, BACnet_Unsigned8.AsnType, true);
				AddField("BacnetIpv6UdpPort", 438, BACnet_Unsigned16.AsnType, true);
				AddField("Ipv6DefaultGateway", 439, BACnet_OctetString.AsnType, true);
				AddField("BacnetIpv6MulticastAddress", 440, BACnet_OctetString.AsnType, true);
				AddField("Ipv6DnsServer", 441, BACnet_NetworkPortIpv6DnsServer.AsnType, true);
				AddField("Ipv6AutoAddressingEnable", 442, BACnet_Boolean.AsnType, true);
				AddField("Ipv6DhcpLeaseTime", 443, BACnet_Unsigned.AsnType, true);
				AddField("Ipv6DhcpLeaseTimeRemaining", 444, BACnet_Unsigned.AsnType, true);
				AddField("Ipv6DhcpServer", 445, BACnet_OctetString.AsnType, true);
				AddField("Ipv6ZoneIndex", 446, BACnet_CharacterString.AsnType, true);
				// MaxMaster (64) and MaxInfoFrames (63) are registered here in descending tag
				// order. The list follows the display order, not the tag order, so a lookup must
				// not assume sorted tags.
				AddField("MaxMaster", 64, BACnet_NetworkPortMaxMaster.AsnType, true);
				AddField("MaxInfoFrames", 63, BACnet_Unsigned8.AsnType, true);
				AddField("SlaveProxyEnable", 172, BACnet_Boolean.AsnType, true);
				AddField("ManualSlaveAddressBinding", 170, BACnet_NetworkPortManualSlaveAddressBinding.AsnType, true);
				AddField("AutoSlaveDiscovery", 169, BACnet_Boolean.AsnType, true);
				AddField("SlaveAddressBinding", 171, BACnet_NetworkPortSlaveAddressBinding.AsnType, true);
				AddField("VirtualMacAddressTable", 429, BACnet_NetworkPortVirtualMacAddressTable.AsnType, true);
				AddField("RoutingTable", 428, BACnet_NetworkPortRoutingTable.AsnType, true);
				AddField("EventDetectionEnable", 353, BACnet_Boolean.AsnType, true);
				// NotificationClass uses tag 17 and EventEnable uses tag 35. The property comments
				// write these as 017 and 035, but the attribute values are plain decimal integers
				// without leading zeros, so they are not octal.
				AddField("NotificationClass", 17, BACnet_Unsigned.AsnType, true);
				AddField("EventEnable", 35, BACnet_EventTransitionBits.AsnType, true);
				// Tag 0 is a real tag number here, used for AckedTransitions. Code that treats 0
				// as "no tag" would lose this field.
				AddField("AckedTransitions", 0, BACnet_EventTransitionBits.AsnType, true);
				AddField("NotifyType", 72, BACnet_NotifyType.AsnType, true);
				AddField("EventTimeStamps", 130, BACnet_NetworkPortEventTimeStamps.AsnType, true);
				AddField("EventMessageTexts", 351, BACnet_NetworkPortEventMessageTexts.AsnType, true);
				AddField("EventMessageTextsConfig", 352, BACnet_NetworkPortEventMessageTextsConfig.AsnType, true);
				AddField("EventState", 36, BACnetEventState.AsnType, true);
				AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true);
				AddField("Tags", 486, BACnet_NetworkPortTags.AsnType, true);
				AddField("ProfileLocation", 485, BACnet_CharacterString.AsnType, true);
				AddField("ProfileName", 168, BACnet_CharacterString.AsnType, true);
			}
		}
	}
}
