/*
 * Numbers segmentation support 0–3 by declaration order, so reordering renumbers them.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
	public enum EBACnet_Segmentation : uint
	{
		SegmentedBoth,
		SegmentedTransmit,
		SegmentedReceive,
		NoSegmentation,
		AnyOrDummyValue = 65535
	};
}
