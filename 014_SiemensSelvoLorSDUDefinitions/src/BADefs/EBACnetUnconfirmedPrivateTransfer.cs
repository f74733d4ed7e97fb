/*
 * Names private-transfer service codes with explicit hexadecimal values: two from 0x100 and the
 * rest from 0x202. Reordering these members therefore leaves every value unchanged.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
	public enum EBACnetUnconfirmedPrivateTransfer : uint
	{
		AutoDiscoveryService = 0x100,
		DeviceConfigurationService = 0x101,
		S1GroupingCommunication = 0x202,
		S1DiscoveryServices = 0x203,
		S1EventServices = 0x204,
		AssignAddressService = 0x20B,
		S1AssignConfigurationSettings = 0x20F,
		S1NetworkManagementServices = 0x210,
		S1HWAlarmIndicationServices = 0x211,
		S1GroupingCommunicationBnEncoded = 0x212,
		AnyOrDummyValue = 65535
	};
}
