/*
 * Models the WriteProperty-Request sequence, which the nested descriptor registers as fields 0 to
 * 4: an object identifier, a property identifier, an optional array index, the value to write and
 * an optional priority. Each property forwards to a GetBACnet/SetBACnet pair, which indexes the
 * field objects with an EnumChoice value cast to int. The properties are declared alphabetically,
 * so BACnetTag and PropertyOrder, not source order, tie each one to its field. The two optional
 * properties also carry BACnetOptional and a DisplayName that ends in an asterisk.
 */
namespace BACnetDataModel
{
	/////////////////////////////////////////////////////////////////////////////
	// WriteProperty-Request
	/////////////////////////////////////////////////////////////////////////////
	public class BACnet_WritePropertyRequest : Sequence
	{
		/// <summary>
		/// Shared descriptor, and the public constructor binds each new instance to it.
		/// </summary>
		public static readonly BACnet_WritePropertyRequest.TypeASN1 AsnType = new BACnet_WritePropertyRequest.TypeASN1("WriteProperty-Request");

		#region Constructors

		public BACnet_WritePropertyRequest() : this(AsnType)
		{
		}

		/// <summary>
		/// Protected so that NewObjectASN1 can create an instance for whichever descriptor it runs
		/// on.
		/// </summary>
		protected BACnet_WritePropertyRequest(BACnet_WritePropertyRequest.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
		#endregion

		/////////////////////////////////////////////////////////////////////////
		// BACnet_ObjectIdentifier
		/////////////////////////////////////////////////////////////////////////
		[BACnetLabel("objectIdentifier")]
		[BACnetTag(0)]
		[PropertyOrder(0)]
		[System.ComponentModel.Description("BACnet Type = BACnet_ObjectIdentifier")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_ObjectIdentifier ObjectIdentifier
		{
			get
			{
				return this.GetBACnetObjectIdentifier();
			}
			set
			{
				this.SetBACnetObjectIdentifier(value);
			}
		}
		/////////////////////////////////////////////////////////////////////////
		// BACnet_WriteProperty_Request_priority
		/////////////////////////////////////////////////////////////////////////
		[BACnetOptional(true)]
		[BACnetLabel("priority")]
		[BACnetTag(4)]
		[System.ComponentModel.DisplayName("Priority*")]
		[PropertyOrder(4)]
		[System.ComponentModel.Description("BACnet Type = BACnet_WriteProperty_Request_priority")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_WritePropertyRequestPriority Priority
		{
			get
			{
				return this.GetBACnetPriority();
			}
			set
			{
				this.SetBACnetPriority(value);
			}
		}
		/////////////////////////////////////////////////////////////////////////
		// BACnet_Unsigned
		/////////////////////////////////////////////////////////////////////////
		[BACnetOptional(true)]
		[BACnetLabel("propertyArrayIndex")]
		[BACnetTag(2)]
		[System.ComponentModel.DisplayName("PropertyArrayIndex*")]
		[PropertyOrder(2)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Unsigned PropertyArrayIndex
		{
			get
			{
				return this.GetBACnetPropertyArrayIndex();
			}
			set
			{
				this.SetBACnetPropertyArrayIndex(value);
			}
		}
		/////////////////////////////////////////////////////////////////////////
		// BACnet_PropertyIdentifier
		/////////////////////////////////////////////////////////////////////////
		[BACnetLabel("propertyIdentifier")]
		[BACnetTag(1)]
		[PropertyOrder(1)]
		[System.ComponentModel.Description("BACnet Type = BACnet_PropertyIdentifier")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_PropertyIdentifier PropertyIdentifier
		{
			get
			{
				return this.GetBACnetPropertyIdentifier();
			}
			set
			{
				this.SetBACnetPropertyIdentifier(value);
			}
		}
		/////////////////////////////////////////////////////////////////////////
		// BACnet_Any
		/////////////////////////////////////////////////////////////////////////
		[BACnetLabel("propertyValue")]
		[BACnetTag(3)]
		[PropertyOrder(3)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Any")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Any PropertyValue
		{
			get
			{
				return this.GetBACnetPropertyValue();
			}
			set
			{
				this.SetBACnetPropertyValue(value);
			}
		}
		public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
		{
			 return (BACnet_ObjectIdentifier)this.GetIndexValue(EnumChoice.ObjectIdentifier);
		}

		public BACnet_WritePropertyRequestPriority GetBACnetPriority()
		{
			 // Priority is stored at index 4 as BACnet_WritePropertyRequestPriority, the type
			 // whose descriptor is given 1 and 16. The cast throws InvalidCastException for any
			 // other type.
			 return (BACnet_WritePropertyRequestPriority)this.GetIndexValue(EnumChoice.Priority);
		}

		public BACnet_Unsigned GetBACnetPropertyArrayIndex()
		{
			 // Index 2 holds the optional array index, typed as plain BACnet_Unsigned, which gets
			 // no minimum or maximum in this file.
			 return (BACnet_Unsigned)this.GetIndexValue(EnumChoice.PropertyArrayIndex);
		}

		public BACnet_PropertyIdentifier GetBACnetPropertyIdentifier()
		{
			 return (BACnet_PropertyIdentifier)this.GetIndexValue(EnumChoice.PropertyIdentifier);
		}

		public BACnet_Any GetBACnetPropertyValue()
		{
			 // Index 3 is typed BACnet_Any, not a specific value type.
			 return (BACnet_Any)this.GetIndexValue(EnumChoice.PropertyValue);
		}

		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			 return this.InternalGetIndexValue((int)aIndex);
		}

		public void SetBACnetObjectIdentifier(object aValue)
		{
			this.SetIndexValue(EnumChoice.ObjectIdentifier,aValue);
		}

		public void SetBACnetPriority(object aValue)
		{
			this.SetIndexValue(EnumChoice.Priority,aValue);
		}

		public void SetBACnetPropertyArrayIndex(object aValue)
		{
			this.SetIndexValue(EnumChoice.PropertyArrayIndex,aValue);
		}

		public void SetBACnetPropertyIdentifier(object aValue)
		{
			this.SetIndexValue(EnumChoice.PropertyIdentifier,aValue);
		}

		public void SetBACnetPropertyValue(object aValue)
		{
			this.SetIndexValue(EnumChoice.PropertyValue,aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Every SetBACnet method ends here, and the field object at the index is kept. For
			// Priority, aValue goes to the SetValue of the BACnet_WritePropertyRequestPriority
			// object at index 4, whose descriptor was given 1 and 16.
			this.InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
		#region EnumChoice

		/// <summary>
		/// These numbers must equal the AddField indexes and the BACnetTag values. Priority is 4
		/// even though it is declared first among the properties, because declaration order is
		/// alphabetical.
		/// </summary>
		public enum EnumChoice : uint
		{
			ObjectIdentifier = 0,
			PropertyIdentifier = 1,
			PropertyArrayIndex = 2,
			PropertyValue = 3,
			Priority = 4
		}
		#endregion

		#region TypeASN1

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				this.AddField("objectIdentifier",0,BACnet_ObjectIdentifier.AsnType,false);
				this.AddField("propertyIdentifier",1,BACnet_PropertyIdentifier.AsnType,false);
				// Only propertyArrayIndex and priority get the true flag, and these are the same
				// two fields marked BACnetOptional(true). Changing one without the other leaves
				// the registration and the attributes in disagreement.
				this.AddField("propertyArrayIndex",2,BACnet_Unsigned.AsnType,true);
				this.AddField("propertyValue",3,BACnet_Any.AsnType,false);
				// Registers BACnet_WritePropertyRequestPriority.AsnType rather than plain
				// BACnet_Unsigned.AsnType, which is the type the cast in GetBACnetPriority
				// expects.
				this.AddField("priority",4,BACnet_WritePropertyRequestPriority.AsnType,true);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_WritePropertyRequest(this);
			}
		}
		#endregion
	}
}
