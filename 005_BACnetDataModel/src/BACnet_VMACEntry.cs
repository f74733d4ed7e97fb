using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
	/// <summary>
	/// ASN-Type : BACnetVMACEntry
	/// </summary>
	public class BACnet_VmacEntry : Sequence
	{
        /// <summary>
        /// Manager of extended values.
        /// </summary>
        public enum EnumChoice : uint
		{
			/// <summary>
			/// Context Tag : (0) [0] BACnetVMACEntry.virtualMACAddress
			/// BACnetType = BACnet_OctetString
			/// </summary>
			VirtualMacAddress = 0,
			/// <summary>
			/// Context Tag : (1) [1] BACnetVMACEntry.nativeMACAddress
			/// BACnetType = BACnet_OctetString
			/// </summary>
			NativeMacAddress = 1,
		}

	   /// <summary>
		/// ASN-Type : BACnetVMACEntry
		/// </summary>
		public static BACnet_VmacEntry.TypeASN1 AsnType = new BACnet_VmacEntry.TypeASN1("BACnetVMACEntry");

		/// <summary>
		/// Construct object
		/// </summary>
		public BACnet_VmacEntry() : this(AsnType)
		{
		}

		/// <summary>
		/// Construct object
		/// </summary>
		protected BACnet_VmacEntry(BACnet_VmacEntry.TypeASN1 aTypeASN1) : base(aTypeASN1)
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
                // The fields are added in tag order 0 then 1 so that the positions agree with
                // EnumChoice; both fields are required.
                AddField("VirtualMacAddress", (uint)EnumChoice.VirtualMacAddress, BACnet_OctetString.AsnType, false);
                AddField("NativeMacAddress", (uint)EnumChoice.NativeMacAddress, BACnet_OctetString.AsnType, false);
            }

			/// <summary>
			/// Create new instance of ObjectASN1.
			/// </summary>
			/// <returns>new instance.</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// The new entry shares this manager and its two-field layout.
				return new BACnet_VmacEntry(this);
			}
		}

		/// <summary>
		/// This function returns value of sequence in [i] field.[Context Tag 0]
		/// </summary>
		/// <param name="aIndex">see BACnet_VmacEntry.EnumChoice</param>
		/// <returns></returns>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The enum value is used as the position, so it depends on the AddField order.
			return InternalGetIndexValue((int)aIndex);
		}

        /// <summary>
		/// Set value as ObjectASN1 of sequence at [i] field.[Context Tag 0]
		/// </summary>
		/// <param name="aIndex">see BACnet_VmacEntry.EnumChoice</param>
		/// <param name="aValue">ObjectASN1 implementation.</param>
		public void SetIndexValue(EnumChoice aIndex, Object aValue)
		{
			// The value is written into the existing field object, which carries out the
			// conversion.
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}

        /// <summary>
        /// ContextTag 0
        /// The virtual MAC address that is represented by this address entry.
        /// BACnetType = BACnet_OctetString
        /// </summary>        
        /// <returns></returns>
        public BACnet_OctetString GetBACnetVirtualMacAddress()
        {
            // The cast assumes the field at position 0 was created as BACnet_OctetString.
            return (BACnet_OctetString)GetIndexValue(EnumChoice.VirtualMacAddress);
        }
        
        /// <summary>
        /// ContextTag 0
        /// The virtual MAC address that is represented by this address entry.
        /// BACnetType = BACnet_OctetString
        /// </summary>     
        /// <param name="aValue">can be anything translatable to BACnet_OctetString</param>
        /// <returns></returns>
        public void SetBACnetVirtualMacAddress(object aValue)
        {
            // Conversion is left to the BACnet_OctetString field at position 0.
            SetIndexValue(EnumChoice.VirtualMacAddress, aValue);
        }

        /// <summary>
        /// ContextTag 1
        /// The native MAC address that is used by the indicated virtual MAC address.
        /// BACnetType = BACnet_OctetString
        /// </summary>        
        /// <returns></returns>
        public BACnet_OctetString GetBACnetNativeMacAddress()
        {
            // The cast assumes the field at position 1 was created as BACnet_OctetString.
            return (BACnet_OctetString)GetIndexValue(EnumChoice.NativeMacAddress);
        }
        
        /// <summary>
        /// ContextTag 1
        /// The native MAC address that is used by the indicated virtual MAC address.
        /// BACnetType = BACnet_OctetString
        /// </summary>     
        /// <param name="aValue">can be anything translatable to BACnet_OctetString</param>
        /// <returns></returns>
        public void SetBACnetNativeMacAddress(object aValue)
        {
            // Conversion is left to the BACnet_OctetString field at position 1.
            SetIndexValue(EnumChoice.NativeMacAddress, aValue);
        }

	    /// <summary>
		/// ContextTag 0        
        /// </summary>
        [BACnetLabel("VirtualMacAddress")]
        [BACnetTag((uint)EnumChoice.VirtualMacAddress)]
        [PropertyOrder((int)EnumChoice.VirtualMacAddress)]
        [System.ComponentModel.Description("BACnet Type = BACnet_OctetString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_OctetString VirtualMacAddress
        {
            // The property grid follows PropertyOrder, which uses the field positions.
            get
            {
                return GetBACnetVirtualMacAddress();
            }
            set
            {
                SetBACnetVirtualMacAddress(value);
            }
        }

        /// <summary>
		/// ContextTag 1        
        /// </summary>
        [BACnetLabel("NativeMacAddress")]
        [BACnetTag((uint)EnumChoice.NativeMacAddress)]
        [PropertyOrder((int)EnumChoice.NativeMacAddress)]
        [System.ComponentModel.Description("BACnet Type = BACnet_OctetString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_OctetString NativeMacAddress
        {
            // Reads go through the typed getter for position 1.
            get
            {
                return GetBACnetNativeMacAddress();
            }
            set
            {
                SetBACnetNativeMacAddress(value);
            }
        }
    }
}
