namespace Siemens.SelvoLor.DeviceAccessTransports.Interfaces
{
	/// <summary>
	/// An IConnectionMgmt object has two key responsibilities.
	///		Managing a DCC connection to a known destination.
	///			A DCC is always connected to a defined ip adress, port or mac address.
	///			This address is taken at DCC open event time.
	///		Encapsulating lower layer connection information within a DCC,
	///			and providing the standard DCC Open/Close methods, as well as
	///			IsOpen() to determine if the connection is open or "active".
	/// </summary>
	public interface IConnectionMgmt
	{
		/// <summary>
		/// "Timeout" is used as the default amount of
		/// time the DCC should wait for a response - or any amount
		/// of time depending on the lower level connection.
		/// </summary>
		int Timeout { get; set; }


		/// <summary>
		/// Should return true if the target connection is valid and
		/// is available to provide data.
		/// </summary>
		/// <returns>True if open.</returns>
		bool IsOpen( );

		/// <summary>
		/// The Open method causes the DCC to initiate a driver Connection with a devices
        /// or validate its transport address. This method validates the destination device
        /// transport address. It is not necessary to physically establish a connection with
        /// a device in order to send a message. The driver primitive functions deals with
        /// opening the communication channel.
		/// </summary>
        ProtocolResultEx Open(string localAddress, string transportAddress = "");

		/// <summary>
		///Close method causes the DCC to destroy the driver layer Connection, if there is one.
        /// It also call the shutdown method of the driver layer interface object. This informs
        /// the driver that the devices is finished using the communication channel and it must
        /// perform appropriate close processing.
		/// </summary>
		void Close();
	}
}
