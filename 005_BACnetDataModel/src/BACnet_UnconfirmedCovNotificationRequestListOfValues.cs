/*
 * Models the list of property values in an unconfirmed COV notification as a SequenceOf with
 * BACnet_PropertyValue elements. GetBACnetElement reads them by index and casts what the
 * SequenceOf base returns.
 */
namespace BACnetDataModel
{
	public class BACnet_UnconfirmedCovNotificationRequestListOfValues : SequenceOf
	{
		public BACnet_UnconfirmedCovNotificationRequestListOfValues() : this(AsnType) {}
		
		protected BACnet_UnconfirmedCovNotificationRequestListOfValues(TypeASN1 aTypeASN1) : base(aTypeASN1) {}

		public BACnet_PropertyValue GetBACnetElement (uint aIndex)
		{
			return (BACnet_PropertyValue) GetIndexValue(aIndex);
		}

		/// <summary>
		/// The text passed here becomes the descriptor's class name.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("UnconfirmedCOVNotification-Request.listOfValues");

		public class TypeASN1 : SequenceOf.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName, BACnet_PropertyValue.AsnType, null)
			{
			}

			public override ObjectASN1 NewObjectASN1 ()
			{
				return new BACnet_UnconfirmedCovNotificationRequestListOfValues(this);
			}
		}
	}
}
