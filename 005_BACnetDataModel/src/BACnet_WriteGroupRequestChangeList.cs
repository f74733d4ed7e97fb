/*
 * Models the WriteGroup-Request change list as a SequenceOf whose element descriptor is
 * BACnet_GroupChannelValue.AsnType. NewObjectASN1 on the nested descriptor builds instances, and
 * GetBACnetElement reads one element by position.
 */
namespace BACnetDataModel
{
	/////////////////////////////////////////////////////////////////////////////
	// WriteGroup-Request.changeList
	/////////////////////////////////////////////////////////////////////////////
	public class BACnet_WriteGroupRequestChangeList : SequenceOf
	{
		public static readonly BACnet_WriteGroupRequestChangeList.TypeASN1 AsnType = new BACnet_WriteGroupRequestChangeList.TypeASN1("WriteGroup-Request.changeList");

		#region Constructors

		public BACnet_WriteGroupRequestChangeList() : this(AsnType)
		{
		}

		protected BACnet_WriteGroupRequestChangeList(BACnet_WriteGroupRequestChangeList.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
		#endregion

		public BACnet_GroupChannelValue GetBACnetElement( uint aIndex)
		{
			 // Throws InvalidCastException if the element at aIndex is of another type.
			 // BACnet_GroupChannelValue is the element descriptor handed to the base in TypeASN1.
			 return (BACnet_GroupChannelValue)this.GetIndexValue(aIndex);
		}
		#region TypeASN1

		public class TypeASN1 : SequenceOf.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName,BACnet_GroupChannelValue.AsnType)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_WriteGroupRequestChangeList(this);
			}
		}
		#endregion
	}
}
