/*
 * Models the WritePropertyMultiple-Error sequence: an error, plus a reference to the first write
 * that failed, registered as fields 0 and 1 by the nested descriptor. The ErrorType and
 * FirstFailedWriteAttempt properties forward to GetBACnet/SetBACnet methods. Those methods reach
 * the stored field objects through GetIndexValue and SetIndexValue, using the EnumChoice value as
 * the index.
 */
namespace BACnetDataModel
{
	/////////////////////////////////////////////////////////////////////////////
	// WritePropertyMultiple-Error
	/////////////////////////////////////////////////////////////////////////////
	public class BACnet_WritePropertyMultipleError : Sequence
	{
		/// <summary>
		/// Single shared descriptor, and the public constructor binds each new instance to it.
		/// </summary>
		public static readonly BACnet_WritePropertyMultipleError.TypeASN1 AsnType = new BACnet_WritePropertyMultipleError.TypeASN1("WritePropertyMultiple-Error");

		#region Constructors

		public BACnet_WritePropertyMultipleError() : this(AsnType)
		{
		}

		protected BACnet_WritePropertyMultipleError(BACnet_WritePropertyMultipleError.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
		#endregion

		/////////////////////////////////////////////////////////////////////////
		// BACnet_Error
		/////////////////////////////////////////////////////////////////////////
		[BACnetLabel("errorType")]
		[BACnetTag(0)]
		[PropertyOrder(0)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Error")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Error ErrorType
		{
			get
			{
				return this.GetBACnetErrorType();
			}
			set
			{
				this.SetBACnetErrorType(value);
			}
		}
		/////////////////////////////////////////////////////////////////////////
		// BACnet_ObjectPropertyReference
		/////////////////////////////////////////////////////////////////////////
		[BACnetLabel("firstFailedWriteAttempt")]
		[BACnetTag(1)]
		[PropertyOrder(1)]
		[System.ComponentModel.Description("BACnet Type = BACnet_ObjectPropertyReference")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_ObjectPropertyReference FirstFailedWriteAttempt
		{
			get
			{
				return this.GetBACnetFirstFailedWriteAttempt();
			}
			set
			{
				this.SetBACnetFirstFailedWriteAttempt(value);
			}
		}
		public BACnet_Error GetBACnetErrorType()
		{
			 // Throws InvalidCastException if the object at index 0 is not a BACnet_Error.
			 return (BACnet_Error)this.GetIndexValue(EnumChoice.ErrorType);
		}

		public BACnet_ObjectPropertyReference GetBACnetFirstFailedWriteAttempt()
		{
			 return (BACnet_ObjectPropertyReference)this.GetIndexValue(EnumChoice.FirstFailedWriteAttempt);
		}

		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			 return this.InternalGetIndexValue((int)aIndex);
		}

		public void SetBACnetErrorType(object aValue)
		{
			this.SetIndexValue(EnumChoice.ErrorType,aValue);
		}

		public void SetBACnetFirstFailedWriteAttempt(object aValue)
		{
			this.SetIndexValue(EnumChoice.FirstFailedWriteAttempt,aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Hands aValue to the existing field object's SetValue rather than swapping in a new
			// object, so the stored object stays the same across sets.
			this.InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
		#region EnumChoice

		/// <summary>
		/// Must keep matching the indexes in AddField and the BACnetTag numbers on the properties.
		/// Swapping 0 and 1 would make GetBACnetErrorType cast the object property reference.
		/// </summary>
		public enum EnumChoice : uint
		{
			ErrorType = 0,
			FirstFailedWriteAttempt = 1
		}
		#endregion

		#region TypeASN1

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Registering 0 and then 1 matches EnumChoice, so index 0 resolves to the error
				// field.
				this.AddField("errorType",0,BACnet_Error.AsnType,false);
				this.AddField("firstFailedWriteAttempt",1,BACnet_ObjectPropertyReference.AsnType,false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_WritePropertyMultipleError(this);
			}
		}
		#endregion
	}
}
