/*
 * Models the UnconfirmedCOVNotification-Request sequence as five typed fields held inside the
 * Sequence base. The nested TypeASN1 descriptor registers the fields as 0 to 4. Each property
 * forwards to a GetBACnet/SetBACnet pair, and those pairs reach the stored field objects through
 * GetIndexValue or SetIndexValue, using an EnumChoice value cast to int as the index. The
 * properties are declared out of order, so the BACnetTag and PropertyOrder attributes, not source
 * order, line each one up with its registered field.
 */
namespace BACnetDataModel
{
	/////////////////////////////////////////////////////////////////////////////
	// UnconfirmedCOVNotification-Request
	/////////////////////////////////////////////////////////////////////////////
	public class BACnet_UnconfirmedCovNotificationRequest : Sequence
	{
		/// <summary>
		/// Shared descriptor built once for the type, and the public constructor binds every new
		/// instance to it. Its TypeASN1 constructor reads the AsnType of each field type, so those
		/// static fields are touched while this class initializes.
		/// </summary>
		public static readonly BACnet_UnconfirmedCovNotificationRequest.TypeASN1 AsnType = new BACnet_UnconfirmedCovNotificationRequest.TypeASN1("UnconfirmedCOVNotification-Request");

		#region Constructors

		public BACnet_UnconfirmedCovNotificationRequest() : this(AsnType)
		{
		}

		/// <summary>
		/// Protected so that TypeASN1.NewObjectASN1 can build an instance bound to whichever
		/// descriptor it is called on, rather than always to AsnType.
		/// </summary>
		protected BACnet_UnconfirmedCovNotificationRequest(BACnet_UnconfirmedCovNotificationRequest.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
		#endregion

		/////////////////////////////////////////////////////////////////////////
		// BACnet_ObjectIdentifier
		/////////////////////////////////////////////////////////////////////////
		[BACnetLabel("initiatingDeviceIdentifier")]
		[BACnetTag(1)]
		[PropertyOrder(1)]
		[System.ComponentModel.Description("BACnet Type = BACnet_ObjectIdentifier")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_ObjectIdentifier InitiatingDeviceIdentifier
		{
			get
			{
				return this.GetBACnetInitiatingDeviceIdentifier();
			}
			set
			{
				this.SetBACnetInitiatingDeviceIdentifier(value);
			}
		}
		/////////////////////////////////////////////////////////////////////////
		// BACnet_UnconfirmedCOVNotification_Request_listOfValues
		/////////////////////////////////////////////////////////////////////////
		[BACnetLabel("listOfValues")]
		[BACnetTag(4)]
		[PropertyOrder(4)]
		[System.ComponentModel.Description("BACnet Type = BACnet_UnconfirmedCovNotificationRequestListOfValues")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_UnconfirmedCovNotificationRequestListOfValues ListOfValues
		{
			get
			{
				return this.GetBACnetListOfValues();
			}
			set
			{
				this.SetBACnetListOfValues(value);
			}
		}
		/////////////////////////////////////////////////////////////////////////
		// BACnet_ObjectIdentifier
		/////////////////////////////////////////////////////////////////////////
		[BACnetLabel("monitoredObjectIdentifier")]
		[BACnetTag(2)]
		[PropertyOrder(2)]
		[System.ComponentModel.Description("BACnet Type = BACnet_ObjectIdentifier")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_ObjectIdentifier MonitoredObjectIdentifier
		{
			get
			{
				return this.GetBACnetMonitoredObjectIdentifier();
			}
			set
			{
				this.SetBACnetMonitoredObjectIdentifier(value);
			}
		}
		/////////////////////////////////////////////////////////////////////////
		// BACnet_Unsigned32
		/////////////////////////////////////////////////////////////////////////
		[BACnetLabel("subscriberProcessIdentifier")]
		[BACnetTag(0)]
		[PropertyOrder(0)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned32")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Unsigned32 SubscriberProcessIdentifier
		{
			get
			{
				return this.GetBACnetSubscriberProcessIdentifier();
			}
			set
			{
				this.SetBACnetSubscriberProcessIdentifier(value);
			}
		}
		/////////////////////////////////////////////////////////////////////////
		// BACnet_Unsigned
		/////////////////////////////////////////////////////////////////////////
		[BACnetLabel("timeRemaining")]
		[BACnetTag(3)]
		[PropertyOrder(3)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Unsigned TimeRemaining
		{
			get
			{
				return this.GetBACnetTimeRemaining();
			}
			set
			{
				this.SetBACnetTimeRemaining(value);
			}
		}
		public BACnet_ObjectIdentifier GetBACnetInitiatingDeviceIdentifier()
		{
			 // The cast throws InvalidCastException if the object at index 1 is not a
			 // BACnet_ObjectIdentifier, so the type registered with AddField for index 1 must
			 // match this cast.
			 return (BACnet_ObjectIdentifier)this.GetIndexValue(EnumChoice.InitiatingDeviceIdentifier);
		}

		public BACnet_UnconfirmedCovNotificationRequestListOfValues GetBACnetListOfValues()
		{
			 return (BACnet_UnconfirmedCovNotificationRequestListOfValues)this.GetIndexValue(EnumChoice.ListOfValues);
		}

		public BACnet_ObjectIdentifier GetBACnetMonitoredObjectIdentifier()
		{
			 return (BACnet_ObjectIdentifier)this.GetIndexValue(EnumChoice.MonitoredObjectIdentifier);
		}

		public BACnet_Unsigned32 GetBACnetSubscriberProcessIdentifier()
		{
			 return (BACnet_Unsigned32)this.GetIndexValue(EnumChoice.SubscriberProcessIdentifier);
		}

		public BACnet_Unsigned GetBACnetTimeRemaining()
		{
			 return (BACnet_Unsigned)this.GetIndexValue(EnumChoice.TimeRemaining);
		}

		/// <summary>
		/// Lookups rely on each EnumChoice value equalling both the index and the tag given to
		/// AddField. The int cast turns the uint enum into the base's index type.
		/// </summary>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			 return this.InternalGetIndexValue((int)aIndex);
		}

		public void SetBACnetInitiatingDeviceIdentifier(object aValue)
		{
			this.SetIndexValue(EnumChoice.InitiatingDeviceIdentifier,aValue);
		}

		public void SetBACnetListOfValues(object aValue)
		{
			this.SetIndexValue(EnumChoice.ListOfValues,aValue);
		}

		public void SetBACnetMonitoredObjectIdentifier(object aValue)
		{
			this.SetIndexValue(EnumChoice.MonitoredObjectIdentifier,aValue);
		}

		public void SetBACnetSubscriberProcessIdentifier(object aValue)
		{
			this.SetIndexValue(EnumChoice.SubscriberProcessIdentifier,aValue);
		}

		public void SetBACnetTimeRemaining(object aValue)
		{
			this.SetIndexValue(EnumChoice.TimeRemaining,aValue);
		}

		/// <summary>
		/// Keeps the field object in place: it fetches the existing object and passes aValue to
		/// that object's SetValue, so the field's own type decides how the value is taken. For
		/// example, setting InitiatingDeviceIdentifier calls SetValue on the object stored at index
		/// 1.
		/// </summary>
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			this.InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
		#region EnumChoice

		/// <summary>
		/// Values 0 to 4 must stay equal to the numbers in the AddField calls below and to the
		/// BACnetTag attributes above. Renumbering one without the others sends reads and writes to
		/// the wrong field, or makes a getter's cast fail.
		/// </summary>
		public enum EnumChoice : uint
		{
			SubscriberProcessIdentifier = 0,
			InitiatingDeviceIdentifier = 1,
			MonitoredObjectIdentifier = 2,
			TimeRemaining = 3,
			ListOfValues = 4
		}
		#endregion

		#region TypeASN1

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// The fields are registered in tag order 0 to 4. Every flag is false here, and
				// none of these properties carries BACnetOptional; the WriteProperty request
				// passes true exactly for its BACnetOptional fields.
				this.AddField("subscriberProcessIdentifier",0,BACnet_Unsigned32.AsnType,false);
				this.AddField("initiatingDeviceIdentifier",1,BACnet_ObjectIdentifier.AsnType,false);
				this.AddField("monitoredObjectIdentifier",2,BACnet_ObjectIdentifier.AsnType,false);
				this.AddField("timeRemaining",3,BACnet_Unsigned.AsnType,false);
				this.AddField("listOfValues",4,BACnet_UnconfirmedCovNotificationRequestListOfValues.AsnType,false);
			}

			/// <summary>
			/// Factory for new instances of this sequence. It passes this descriptor along, so the
			/// new object carries the same field layout.
			/// </summary>
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_UnconfirmedCovNotificationRequest(this);
			}
		}
		#endregion
	}
}
