using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
	/// <summary>
	/// ASN-Type : BACnetRouterEntry
	/// </summary>
	public class BACnet_RouterEntry : Sequence
	{
        /// <summary>
        /// Manager of extended values.
        /// </summary>
        public enum EnumChoice : uint
		{
			/// <summary>
			/// Context Tag : (0) [0] BACnetRouterEntry.networkNumber
			/// BACnetType = BACnet_Unsigned16
			/// </summary>
			NetworkNumber = 0,
			/// <summary>
			/// Context Tag : (1) [1] BACnetRouterEntry.macAddress
			/// BACnetType = BACnet_OctetString
			/// </summary>
			MacAddress = 1,
			/// <summary>
			/// Context Tag : (2) [2] BACnetRouterEntry.status
			/// BACnetType = BACnet_RouterEntryStatus
			/// </summary>
			Status = 2,
			/// <summary>
			/// Context Tag : (3) OPTIONAL [3] BACnetRouterEntry.performanceIndex
			/// BACnetType = BACnet_Unsigned8
			/// </summary>
			PerformanceIndex = 3,
		}

	   /// <summary>
		/// ASN-Type : BACnetRouterEntry
		/// </summary>
		public static BACnet_RouterEntry.TypeASN1 AsnType = new BACnet_RouterEntry.TypeASN1("BACnetRouterEntry");

		/// <summary>
		/// Construct object
		/// </summary>
		public BACnet_RouterEntry() : this(AsnType)
		{
		}

		/// <summary>
		/// Construct object
		/// </summary>
		protected BACnet_RouterEntry(BACnet_RouterEntry.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		/// <summary>
		/// ASN1-Type Manager
		/// </summary>
		public class TypeASN1 : Sequence.TypeASN1
		{
			/// <summary>
			/// Construct object
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName)
            {
                // Fields are added in context tag order 0 to 3 so that the position and the
                // EnumChoice value agree, because the accessors look fields up by casting the enum
                // to an index; reordering these calls would make each getter read the wrong field.
                AddField("NetworkNumber", (uint)EnumChoice.NetworkNumber, BACnet_Unsigned16.AsnType, false);
                AddField("MacAddress", (uint)EnumChoice.MacAddress, BACnet_OctetString.AsnType, false);
                AddField("Status", (uint)EnumChoice.Status, BACnet_RouterEntryStatus.AsnType, false);
                // This is the only optional field, marked by true; the other three are required.
                AddField("PerformanceIndex", (uint)EnumChoice.PerformanceIndex, BACnet_Unsigned8.AsnType, true);
            }

			/// <summary>
			/// Create new instance of ObjectASN1.
			/// </summary>
			/// <returns>new instance.</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// The new entry shares this manager, so all entries have the same four fields in
				// the same order.
				return new BACnet_RouterEntry(this);
			}
		}

		/// <summary>
		/// This function returns value of sequence in [i] field.[Context Tag 0]
		/// </summary>
		/// <param name="aIndex">see BACnet_RouterEntry.EnumChoice</param>
		/// <returns></returns>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The enum value is used directly as the field position, which holds only while the
			// AddField order matches the tags.
			return InternalGetIndexValue((int)aIndex);
		}

        /// <summary>
		/// Set value as ObjectASN1 of sequence at [i] field.[Context Tag 0]
		/// </summary>
		/// <param name="aIndex">see BACnet_RouterEntry.EnumChoice</param>
		/// <param name="aValue">ObjectASN1 implementation.</param>
		public void SetIndexValue(EnumChoice aIndex, Object aValue)
		{
			// The value is written into the field object already present rather than replacing it,
			// so that field object decides how the value is converted and checked.
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}

        /// <summary>
        /// ContextTag 0
        /// The network number assigned to the specified port, or zero if the port is not configured.
        /// BACnetType = BACnet_Unsigned16
        /// </summary>        
        /// <returns></returns>
        public BACnet_Unsigned16 GetBACnetNetworkNumber()
        {
            // The cast assumes the field at position 0 was created as BACnet_Unsigned16.
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.NetworkNumber);
        }
        
        /// <summary>
        /// ContextTag 0
        /// The network number assigned to the specified port, or zero if the port is not configured.
        /// BACnetType = BACnet_Unsigned16
        /// </summary>     
        /// <param name="aValue">can be anything translatable to BACnet_Unsigned16</param>
        /// <returns></returns>
        public void SetBACnetNetworkNumber(object aValue)
        {
            // Conversion of aValue is left to the BACnet_Unsigned16 field already held at position
            // 0.
            SetIndexValue(EnumChoice.NetworkNumber, aValue);
        }

        /// <summary>
        /// ContextTag 1
        /// The MAC address of the specified port.
        /// BACnetType = BACnet_OctetString
        /// </summary>        
        /// <returns></returns>
        public BACnet_OctetString GetBACnetMacAddress()
        {
            // The cast assumes the field at position 1 was created as BACnet_OctetString.
            return (BACnet_OctetString)GetIndexValue(EnumChoice.MacAddress);
        }
        
        /// <summary>
        /// ContextTag 1
        /// The MAC address of the specified port.
        /// BACnetType = BACnet_OctetString
        /// </summary>     
        /// <param name="aValue">can be anything translatable to BACnet_OctetString</param>
        /// <returns></returns>
        public void SetBACnetMacAddress(object aValue)
        {
            // Conversion is left to the BACnet_OctetString field already held at position 1.
            SetIndexValue(EnumChoice.MacAddress, aValue);
        }

        /// <summary>
        /// ContextTag 2
        /// The BACnet network port object in this device is available for communication on the router associated with this port, its status is busy, or the port is disconnected.
        /// BACnetType = BACnet_RouterEntryStatus
        /// </summary>        
        /// <returns></returns>
        public BACnet_RouterEntryStatus GetBACnetStatus()
        {
            // The cast assumes the field at position 2 was created as BACnet_RouterEntryStatus.
            return (BACnet_RouterEntryStatus)GetIndexValue(EnumChoice.Status);
        }
        
        /// <summary>
        /// ContextTag 2
        /// The BACnet network port object in this device is available for communication on the router associated with this port, its status is busy, or the port is disconnected.
        /// BACnetType = BACnet_RouterEntryStatus
        /// </summary>     
        /// <param name="aValue">can be anything translatable to BACnet_RouterEntryStatus</param>
        /// <returns></returns>
        public void SetBACnetStatus(object aValue)
        {
            // Passing a BACnet_RouterEntryStatus.EnumChoice value works because that type's
            // SetValue turns the enum into its uint code.
            SetIndexValue(EnumChoice.Status, aValue);
        }

        /// <summary>
        /// ContextTag 3
        /// An indication of the reliability and performance of communication relative to other devices on this port. Larger values indicate communication paths with less favorable reliability or performance. BACnet devices should use these values when attempting to send messages to the destination network. This property is not required for applications on routers to which this table is not writable.
        /// BACnetType = BACnet_Unsigned8
        /// </summary>        
        /// <returns></returns>
        public BACnet_Unsigned8 GetBACnetPerformanceIndex()
        {
            // The field is optional, yet this reads it the same way as the required fields.
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.PerformanceIndex);
        }
        
        /// <summary>
        /// ContextTag 3
        /// An indication of the reliability and performance of communication relative to other devices on this port. Larger values indicate communication paths with less favorable reliability or performance. BACnet devices should use these values when attempting to send messages to the destination network. This property is not required for applications on routers to which this table is not writable.
        /// BACnetType = BACnet_Unsigned8
        /// </summary>     
        /// <param name="aValue">can be anything translatable to BACnet_Unsigned8</param>
        /// <returns></returns>
        public void SetBACnetPerformanceIndex(object aValue)
        {
            // Conversion is left to the BACnet_Unsigned8 field held at position 3.
            SetIndexValue(EnumChoice.PerformanceIndex, aValue);
        }

	    /// <summary>
		/// ContextTag 0        
        /// </summary>
        [BACnetLabel("NetworkNumber")]
        [BACnetTag((uint)EnumChoice.NetworkNumber)]
        [PropertyOrder((int)EnumChoice.NetworkNumber)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned16")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned16 NetworkNumber
        {
            // The property grid shows fields in PropertyOrder, which uses the same enum values as
            // the field positions.
            get
            {
                return GetBACnetNetworkNumber();
            }
            // The setter passes the value through to the shared setter, so the field object stays
            // in place and only its content changes.
            set
            {
                SetBACnetNetworkNumber(value);
            }
        }

        /// <summary>
		/// ContextTag 1        
        /// </summary>
        [BACnetLabel("MacAddress")]
        [BACnetTag((uint)EnumChoice.MacAddress)]
        [PropertyOrder((int)EnumChoice.MacAddress)]
        [System.ComponentModel.Description("BACnet Type = BACnet_OctetString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_OctetString MacAddress
        {
            // Reads go through the typed getter, so a field of another type at position 1 throws
            // InvalidCastException.
            get
            {
                return GetBACnetMacAddress();
            }
            set
            {
                SetBACnetMacAddress(value);
            }
        }

        /// <summary>
		/// ContextTag 2        
        /// </summary>
        [BACnetLabel("Status")]
        [BACnetTag((uint)EnumChoice.Status)]
        [PropertyOrder((int)EnumChoice.Status)]
        [System.ComponentModel.Description("BACnet Type = BACnet_RouterEntryStatus")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_RouterEntryStatus Status
        {
            // Reads through the typed getter; GetEnumValue on the result gives the decoded status.
            get
            {
                return GetBACnetStatus();
            }
            set
            {
                SetBACnetStatus(value);
            }
        }

        /// <summary>
		/// ContextTag 3
        /// OPTIONAL        
        /// </summary>
        [BACnetLabel("PerformanceIndex")]
        [BACnetTag((uint)EnumChoice.PerformanceIndex)]
        [BACnetOptional(true)]
        [DisplayName("PerformanceIndex*")]
        [PropertyOrder((int)EnumChoice.PerformanceIndex)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 PerformanceIndex
        {
            // The trailing asterisk in DisplayName marks this field as optional in the property
            // grid.
            get
            {
                return GetBACnetPerformanceIndex();
            }
            set
            {
                SetBACnetPerformanceIndex(value);
            }
        }
    }
}
