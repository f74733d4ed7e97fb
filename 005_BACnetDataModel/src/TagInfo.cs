/*
 * Carries a tag number, a length and a tag type as plain settable values.
 */
namespace BACnetDataModel
{
	public class TagInfo
	{
		public byte TagNum { get; set; }
		public int Length { get; set; }
		public byte TagType { get; set; }

		// Constructors
		public TagInfo() { }
	}
}
