/*
 * Models a three-field ASN.1 sequence on top of the Sequence base: key-set-info1, key-set-info2
 * and distribution-key-revision. The nested TypeASN1 descriptor registers the fields once in the
 * shared static AsnType and also creates instances. Each typed property calls a
 * GetBACnet/SetBACnet pair. That pair calls the enum-indexed GetIndexValue and SetIndexValue,
 * which reach the base's InternalGetIndexValue, so every read and write is resolved by field
 * position.
 */
using System;
namespace BACnetDataModel
{
	public class BACnet_SecurityWrapperServiceDataRequestKeyUpdate : Sequence
	{
		/// <summary>
		/// Binds a new instance to the shared AsnType descriptor, so every instance made with new
		/// uses the same field list.
		/// </summary>
		public BACnet_SecurityWrapperServiceDataRequestKeyUpdate() :
			this(AsnType)
		{
		}
		/// <summary>
		/// Lets NewObjectASN1 build an instance from a given descriptor, and lets a subclass pass
		/// its own derived descriptor.
		/// </summary>
		protected BACnet_SecurityWrapperServiceDataRequestKeyUpdate(TypeASN1 aTypeASN1) :
			base(aTypeASN1)
		{
		}
		/// <summary>
		/// Hides the base AsnType. Initialising it runs the TypeASN1 constructor below, which reads
		/// the AsnType of each field class, so those classes are initialised first.
		/// </summary>
		new public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.request-key-update");

		public new class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(String aClassName) :
				base(aClassName)
			{
				// Registration order sets the field positions, and EnumChoice numbers them 0 to 2
				// in the same order, so adding or reordering a call here means renumbering
				// EnumChoice. The last argument is false for all three fields, while optional
				// fields elsewhere pass true.
				AddField("key-set-info1", null, BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo1.AsnType, false);
				AddField("key-set-info2", null, BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo2.AsnType, false);
				AddField("distribution-key-revision", null, BACnet_Unsigned16.AsnType, false);
			}

			/// <summary>
			/// Returns this concrete class rather than a plain Sequence, so objects created from
			/// the descriptor carry the typed accessors below.
			/// </summary>
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataRequestKeyUpdate(this);
			}
		}

		#region Public Methods		
		/// <summary>
		/// Converts the enum to its int position and asks the base for the field object there; for
		/// example DistributionKeyRevision becomes 2, the third registered field.
		/// </summary>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue(Convert.ToInt32(aIndex));
		}
		/// <summary>
		/// Does not replace the field object: it fetches the existing one and hands aValue to its
		/// SetValue, so that field type decides which values are accepted.
		/// </summary>
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			ObjectASN1 TempValue = InternalGetIndexValue(Convert.ToInt32(aIndex));
			TempValue.SetValue(aValue);
		}
		public enum EnumChoice : uint
		{
			KeySetInfo1 = 0,
			KeySetInfo2 = 1,
			DistributionKeyRevision = 2
		}
		
		#endregion
		#region Public Properties
		/// <summary>
		/// PropertyOrder carries the field's position in EnumChoice (2 here) rather than following
		/// the order in which these properties are declared.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("distribution-key-revision")]
		[PropertyOrder(2)]
		[System.ComponentModel.Description("BACnet Type = UNSIGNED16")]		
		[System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.DefaultValueAttribute("Undefined")]		
		public BACnet_Unsigned16 DistributionKeyRevision
		{
			get
			{
				return GetBACnetDistributionKeyRevision();
			}
			set
			{
				SetBACnetDistributionKeyRevision((BACnet_Unsigned16)(value));
			}
		}
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("key-set-info1")]
		[PropertyOrder(0)]
		[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_REQUEST_KEY_UPDATE_KEY_SET_INFO1")]		
		[System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.DefaultValueAttribute("Undefined")]		
		public BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo1 KeySetInfo1
		{
			get
			{
				return GetBACnetKeySetInfo1();
			}
			set
			{
				SetBACnetKeySetInfo1((BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo1)(value));
			}
		}
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("key-set-info2")]
		[PropertyOrder(1)]
		[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_REQUEST_KEY_UPDATE_KEY_SET_INFO2")]		
		[System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.DefaultValueAttribute("Undefined")]		
		public BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo2 KeySetInfo2
		{
			get
			{
				return GetBACnetKeySetInfo2();
			}
			set
			{
				SetBACnetKeySetInfo2((BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo2)(value));
			}
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// The cast throws InvalidCastException if the object at position 2 is not a
		/// BACnet_Unsigned16. The AddField registration above is what keeps the type and the
		/// position in step.
		/// </summary>
		public BACnet_Unsigned16 GetBACnetDistributionKeyRevision()
		{
			return (BACnet_Unsigned16)(GetIndexValue(EnumChoice.DistributionKeyRevision));
		}
		public BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo1 GetBACnetKeySetInfo1()
		{
			return (BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo1)(GetIndexValue(EnumChoice.KeySetInfo1));
		}
		public BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo2 GetBACnetKeySetInfo2()
		{
			return (BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo2)(GetIndexValue(EnumChoice.KeySetInfo2));
		}
		/// <summary>
		/// Takes object rather than the field type, so a caller that skips the typed property is
		/// not held to BACnet_Unsigned16; only the field's SetValue checks the value.
		/// </summary>
		public void SetBACnetDistributionKeyRevision(object aValue)
		{
			SetIndexValue(EnumChoice.DistributionKeyRevision,aValue);
		}
		public void SetBACnetKeySetInfo1(object aValue)
		{
			SetIndexValue(EnumChoice.KeySetInfo1,aValue);
		}
		public void SetBACnetKeySetInfo2(object aValue)
		{
			SetIndexValue(EnumChoice.KeySetInfo2,aValue);
		}
		#endregion
	}
}
