using BACnetLogger;
using Newtonsoft.Json;
using System;
using System.Linq;

using System.ComponentModel;

namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet fault-status-flags Type
	/// </summary>
	public class BACnet_FaultParameterFaultStatusFlags : Sequence
	{
		/// <summary>
		/// ASN1 sub Type
		/// </summary>
		public class TypeASN1 : Sequence.TypeASN1
		{
			/// <summary>
			/// TypeASN1 constructor
			/// </summary>
			/// <param name="aClassName">Name of the class</param>
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// This is the only field, at slot 0 with context tag 0, and it is required.
				AddField("StatusFlagsReference", 0, BACnet_DeviceObjectPropertyReference.AsnType, false);
			}

			/// <summary>
			/// Allocates a BACnet_FaultParameterFaultStatusFlags
			/// </summary>
			/// <returns>Allocated BACnet_FaultParameterFaultStatusFlags</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// Creates the instance with this one-field layout.
				return new BACnet_FaultParameterFaultStatusFlags(this);
			}
		};

		/// <summary>
		/// BACnet fault-status-flags ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetFaultParameter.fault-status-flags");


		/// <summary>
		/// Reference to status-flags property
		/// </summary>
		[BACnetLabel("StatusFlagsReference")]
		[BACnetTag(0)]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_DeviceObjectPropertyReference")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_DeviceObjectPropertyReference StatusFlagsReference
		{
			get
			{
				// Delegates to the typed getter for slot 0.
				return GetBACnetStatusFlagsReference();
			}
			set
			{
				// Updates slot 0 in place.
				SetBACnetStatusFlagsReference(value);
			}
		}

		/// <summary>
		/// Order of the data attributes in the tree view
		/// </summary>
		public enum EnumChoice : uint
		{
			/// <summary>
			/// BACnet Status_flags_reference
			/// </summary>
			StatusFlagsReference = 0
		}

		/// <summary>
		/// Returns fault_status_flags choice Status_flags_reference BACnet_DeviceObjectPropertyReference
		/// </summary>
		/// <returns>Return the Status_flags_reference BACnet_DeviceObjectPropertyReference</returns>
		public BACnet_DeviceObjectPropertyReference GetBACnetStatusFlagsReference()
		{
			// The cast relies on slot 0 being registered as BACnet_DeviceObjectPropertyReference.
			return (BACnet_DeviceObjectPropertyReference)GetIndexValue(EnumChoice.StatusFlagsReference);
		}

		/// <summary>
		/// Returns fault_status_flags choice ObjectASN1
		/// </summary>
		/// <param name="aIndex">Index of the choice</param>
		/// <returns>Return the select value</returns>
		public new ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The enum value maps straight to a field position, and only 0 is valid here.
			return InternalGetIndexValue((int)aIndex);
		}

		/// <summary>
		/// Sets the BACnet Status Flags Reference
		/// </summary>
		/// <param name="aValue">Value of the BACnet Status_flags_reference type</param>
		public void SetBACnetStatusFlagsReference(object aValue)
		{
			// Writes to the same slot that the getter reads.
			SetIndexValue(EnumChoice.StatusFlagsReference, aValue);
		}

		/// <summary>
		/// Sets a field with a specific value
		/// </summary>
		/// <param name="aIndex">Index of the choice</param>
		/// <param name="aValue">Value to set</param>
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// The existing field object performs the assignment.
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_FaultParameterFaultStatusFlags() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_FaultParameterFaultStatusFlags(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
