/*
 * Models the list inside a WritePropertyMultiple request as a SequenceOf with
 * BACnet_WriteAccessSpecification elements. BACnet_WritePropertyMultipleRequest registers this
 * type's AsnType as its only field, and GetBACnetElement gives typed access to one element.
 */
namespace BACnetDataModel
{
	/////////////////////////////////////////////////////////////////////////////
	// WritePropertyMultiple-Request.listOfwriteAccessSpecifications
	/////////////////////////////////////////////////////////////////////////////
	public class BACnet_WritePropertyMultipleRequestListOfWriteAccessSpecifications : SequenceOf
	{
		public static readonly BACnet_WritePropertyMultipleRequestListOfWriteAccessSpecifications.TypeASN1 AsnType = new BACnet_WritePropertyMultipleRequestListOfWriteAccessSpecifications.TypeASN1("WritePropertyMultiple-Request.listOfwriteAccessSpecifications");

		#region Constructors

		public BACnet_WritePropertyMultipleRequestListOfWriteAccessSpecifications() : this(AsnType)
		{
		}

		protected BACnet_WritePropertyMultipleRequestListOfWriteAccessSpecifications(BACnet_WritePropertyMultipleRequestListOfWriteAccessSpecifications.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
		#endregion

		public BACnet_WriteAccessSpecification GetBACnetElement( uint aIndex)
		{
			 // Throws InvalidCastException if the element at aIndex is not a
			 // BACnet_WriteAccessSpecification.
			 return (BACnet_WriteAccessSpecification)this.GetIndexValue(aIndex);
		}
		#region TypeASN1

		public class TypeASN1 : SequenceOf.TypeASN1
		{
			/// <summary>
			/// Tells the base which element descriptor the list uses, and that choice must agree
			/// with the cast in GetBACnetElement.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName,BACnet_WriteAccessSpecification.AsnType)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_WritePropertyMultipleRequestListOfWriteAccessSpecifications(this);
			}
		}
		#endregion
	}
}
