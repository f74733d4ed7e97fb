/*
 * Holds the settings of one BCL data-link port: a one-octet local MAC address, a local IP endpoint
 * and an IP endpoint for the agent it talks to. Every constructor first applies fixed defaults, a
 * loopback host with two adjacent UDP ports, and then overrides them with any values given. Clone
 * makes a copy whose two IP addresses are separate objects from the original's.
 */
using System;
using BACnetDataModel.Stack.Lpdu;

namespace BACnetDataModel
{
      public class BCLDlConf : BACnet_DataLink, ICloneable
      {
            private const int DEFAULT_PORT_ID = 0x3;
            private const string DEFAULT_SOURCE_MAC = "00";
            private const string DEFAULT_LOCAL_IP = "127.0.0.1";
            private const string DEFAULT_CAGNET_IP = DEFAULT_LOCAL_IP;
            private const ushort DEFAULT_LOCAL_UDP = 5598;
            private const ushort DEFAULT_CAGNET_UDP = 5599;

          

            #region constructors

            
            public BCLDlConf()
            {
                  SetDefaultValues();
            }

            /// <summary>
            /// Defaults are applied first so that port, protocol and status are set even though
            /// they are not parameters. With aMac = 5 and aDnet = 0, LocalAddress becomes a
            /// one-octet string holding 0x05 on network 0.
            /// </summary>
            public BCLDlConf(Address aLocalIpAddress, Address aCAgentIpAddress, byte aMac = 0, uint aDnet = 0)
            {
                  SetDefaultValues();
                  LocalIpAddress = aLocalIpAddress;
                  CAgentIpAddress = aCAgentIpAddress;
                  LocalAddress = new Address(new BACnet_OctetString(new [] {aMac}), aDnet);
            }

            #endregion constructors

            #region properties
            public Address CAgentIpAddress { get; set; }
            public Address LocalIpAddress { get; set; }

            #endregion properties

            /// <summary>
            /// MemberwiseClone copies every field shallowly, so reference-typed members that are
            /// not re-cloned below stay shared with the original.
            /// </summary>
            public object Clone()
            {
                  var item = MemberwiseClone() as BCLDlConf;
                  if (item == null)
                  {
                        throw new ArgumentNullException("Property is null");
                  }
                  // Only non-null addresses are cloned. A null address is already copied as null
                  // by MemberwiseClone.
                  if (CAgentIpAddress != null)
                  {
                        var address = CAgentIpAddress.Clone() as Address;
                        item.CAgentIpAddress = address;
                  }
                  if (LocalIpAddress != null)
                  {
                        var lcAdress = LocalIpAddress.Clone() as Address;
                        item.LocalIpAddress = lcAdress;
                  }
                  return item;
            }
            public override bool Equals(Object obj)
            {
                  if (obj == null) { return false; }
                  if (ReferenceEquals(this, obj)) return true;
                  return obj.GetType() == GetType() && Equals((BCLDlConf)obj);
            }


            /// <summary>
            /// The base hash is combined with the agent address hash, and unchecked lets the
            /// multiplication by 397 wrap around on overflow instead of throwing.
            /// </summary>
            public override int GetHashCode()
            {
                  unchecked
                  {
                        var hashCode = base.GetHashCode();
                        hashCode = (hashCode * 397) ^ CAgentIpAddress.GetHashCode();
                        return hashCode;
                  }
            }

           private bool Equals(BCLDlConf dlConf)
            {
                  return false;
            }

            /// <summary>
            /// The local endpoint and the agent endpoint share the loopback host but use UDP 5598
            /// and 5599, so both can run on one machine. The port starts enabled but disconnected.
            /// </summary>
            private void SetDefaultValues()
            {
                  ProtocolType = Protocol.Bcl;
                  var srcMac = DEFAULT_SOURCE_MAC;
                  LocalAddress = new Address(new BACnet_OctetString(srcMac));
                  // The initializer writes the same port, 5598, that was already passed to the
                  // constructor.
                  LocalIpAddress = new Address(DEFAULT_LOCAL_IP, DEFAULT_LOCAL_UDP)
                  {
                        UdpPort = DEFAULT_LOCAL_UDP
                  };
                  Port = new BACnet_Unsigned8(DEFAULT_PORT_ID);
                  CAgentIpAddress = new Address(DEFAULT_LOCAL_IP, DEFAULT_CAGNET_UDP);
                  IsEnabled = true;
                  Status = PortStatus.Disconnected;
            }
      }
}
