/*
 * Sets up a data link of the virtual protocol. Both constructors apply the defaults: protocol
 * Virtual, a local address built from 1, port 1, enabled and disconnected. The uint constructor
 * then replaces the local address with one built from aDnet. Clone is a MemberwiseClone, so
 * reference-typed members are shared with the original.
 */
using System;
using BACnetDataModel.Stack.Lpdu;

namespace BACnetDataModel
{
	public class VirtualDlConf : BACnet_DataLink, ICloneable
	{
		private const int DEFAULT_PORT_ID = 1;
		private const int DEFAULT_NET_NUM = 1;

		public VirtualDlConf()
		{
			SetDefaultValues();
		}

		public VirtualDlConf( uint aDnet )
		{
			SetDefaultValues();
			LocalAddress = new Address( aDnet );
		}

		public object Clone()
		{
			VirtualDlConf result = MemberwiseClone() as VirtualDlConf;
			if (result == null)
			{
				throw new ArgumentNullException("Property is null");
			}

			return result;
		}

		public override int GetHashCode()
		{
			int result = base.GetHashCode();

			return result;
		}

		#region PRIVATE

		private void SetDefaultValues()
		{
			ProtocolType = Protocol.Virtual;
			LocalAddress = new Address(DEFAULT_NET_NUM);
			Port = new BACnet_Unsigned8(DEFAULT_PORT_ID);
			IsEnabled = true;
			Status = PortStatus.Disconnected;
		}
		#endregion
	}
}
