/*
 * Models the WritePropertyMultiple-Request sequence, which holds one field: the list of write
 * access specifications. The nested descriptor registers that field as 0, and the
 * ListOfwriteAccessSpecifications property reads and writes it through GetIndexValue and
 * SetIndexValue with EnumChoice.ListOfwriteAccessSpecifications.
 */
namespace BACnetDataModel
{
	/////////////////////////////////////////////////////////////////////////////
	// WritePropertyMultiple-Request
	/////////////////////////////////////////////////////////////////////////////
	public class BACnet_WritePropertyMultipleRequest : Sequence
	{
		public static readonly BACnet_WritePropertyMultipleRequest.TypeASN1 AsnType = new BACnet_WritePropertyMultipleRequest.TypeASN1("WritePropertyMultiple-Request");

		#region Constructors

		public BACnet_WritePropertyMultipleRequest() : this(AsnType)
		{
		}

		protected BACnet_WritePropertyMultipleRequest(BACnet_WritePropertyMultipleRequest.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
		#endregion

		/////////////////////////////////////////////////////////////////////////
		// BACnet_WritePropertyMultiple_Request_listOfwriteAccessSpecifications
		/////////////////////////////////////////////////////////////////////////
		[BACnetLabel("listOfwriteAccessSpecifications")]
		[PropertyOrder(0)]
		[System.ComponentModel.Description("BACnet Type = BACnet_WritePropertyMultiple_Request_listOfwriteAccessSpecifications")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_WritePropertyMultipleRequestListOfWriteAccessSpecifications ListOfwriteAccessSpecifications
		{
			get
			{
				return this.GetBACnetListOfwriteAccessSpecifications();
			}
			set
			{
				this.SetBACnetListOfwriteAccessSpecifications(value);
			}
		}
		public BACnet_WritePropertyMultipleRequestListOfWriteAccessSpecifications GetBACnetListOfwriteAccessSpecifications()
		{
			 // The only field sits at index 0, and the cast throws InvalidCastException if a
			 // different type is stored there.
			 return (BACnet_WritePropertyMultipleRequestListOfWriteAccessSpecifications)this.GetIndexValue(EnumChoice.ListOfwriteAccessSpecifications);
		}

		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			 return this.InternalGetIndexValue((int)aIndex);
		}

		public void SetBACnetListOfwriteAccessSpecifications(object aValue)
		{
			this.SetIndexValue(EnumChoice.ListOfwriteAccessSpecifications,aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Passes aValue to the existing list object's SetValue, so assigning the property does
			// not put a different list object into the sequence.
			this.InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
		#region EnumChoice

		public enum EnumChoice : uint
		{
			ListOfwriteAccessSpecifications = 0
		}
		#endregion

		#region TypeASN1

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Unlike the other sequences here, this one passes null as the tag, and the
				// property carries no BACnetTag attribute to match. The field is still the only
				// one registered, which EnumChoice numbers as 0.
				this.AddField("listOfwriteAccessSpecifications",null,BACnet_WritePropertyMultipleRequestListOfWriteAccessSpecifications.AsnType,false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_WritePropertyMultipleRequest(this);
			}
		}
		#endregion
	}
}
