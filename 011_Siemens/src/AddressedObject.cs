#region Public Structs
/// <summary>
/// Object identifier together with the network address of its device
/// </summary>
internal struct AddressedObject
{
	/// <summary>
	/// Instance of device
	/// </summary>
	private readonly uint deviceId;
	/// <summary>
	/// Network address of device
	/// </summary>
	private readonly BACnetDataModel.Address address;

	/// <summary>
	/// Initializes a new instance of the<see cref="T:AddressedObject"/> struct.
	/// </summary>
	/// <param name="instance">Instance of the device</param>
	/// <param name="addr">Network Address of the device</param>
	public AddressedObject(uint instance, BACnetDataModel.Address addr)
	{
		// The value is stored as the instance and returned unchanged by GetObjectId.
		deviceId = instance;
		address = addr;
	}

	/// <summary>
	/// Gets the object id.
	/// </summary>
	/// <returns>The object id.</returns>
	public uint GetObjectId()
	{
		return deviceId;
	}

	/// <summary>
	/// Gets the address.
	/// </summary>
	/// <returns>The address.</returns>
	public BACnetDataModel.Address GetAddress()
	{
		return address;
	}
}

#endregion
