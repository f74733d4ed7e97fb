using BACnetLogger;
using Newtonsoft.Json;
using System;
using System.Linq;

using System.ComponentModel;

namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet GroupChannelValue Type
	/// </summary>
	public class BACnet_GroupChannelValue : Sequence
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
				// Slot 0 uses context tag 0 and is required. The type limits the channel to a
				// 16-bit unsigned value.
				AddField("Channel", 0, BACnet_Unsigned16.AsnType, false);
				// Slot 1 is optional, which is the true argument, and is limited to 1..16 by its
				// own type.
				AddField("OverridingPriority", 1, BACnet_GroupChannelValueOverridingPriority.AsnType, true);
				// The null tag means this field is stored without a context tag. It keeps slot 2,
				// so it must stay last to match EnumChoice.Value.
				AddField("Value", null, BACnet_ChannelValue.AsnType, false);
			}

			/// <summary>
			/// Allocates a BACnet_GroupChannelValue
			/// </summary>
			/// <returns>Allocated BACnet_GroupChannelValue</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// Creates the instance with the three-field layout.
				return new BACnet_GroupChannelValue(this);
			}
		};

		/// <summary>
		/// BACnet GroupChannelValue ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetGroupChannelValue");


		/// <summary>
		/// Channel number
		/// </summary>
		[BACnetLabel("Channel")]
		[BACnetTag(0)]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_Unsigned16")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned16 Channel
		{
			get
			{
				// Returns slot 0.
				return GetBACnetChannel();
			}
			set
			{
				// Assigns into slot 0, which is range-checked by BACnet_Unsigned16 if that type
				// enforces its bounds.
				SetBACnetChannel(value);
			}
		}


		/// <summary>
		/// Overriding priority
		/// </summary>
		[BACnetLabel("OverridingPriority")]
		[BACnetTag(1)]
		[BACnetOptional(true)]
		[DisplayName("OverridingPriority*")]
		[PropertyOrder(1)]
		[Description("BACnet Type = BACnet_GroupChannelValue_overridingPriority")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_GroupChannelValueOverridingPriority OverridingPriority
		{
			get
			{
				// The field is optional, so the returned slot object may hold no value.
				return GetBACnetOverridingPriority();
			}
			set
			{
				// Values outside 1..16 depend on the min and max handling set in the priority
				// type.
				SetBACnetOverridingPriority(value);
			}
		}

		/// <summary>
		/// Channel value
		/// </summary>
		[BACnetLabel("Value")]
		[PropertyOrder(2)]
		[Description("BACnet Type = BACnet_ChannelValue")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_ChannelValue Value
		{
			get
			{
				// Returns slot 2, which is the untagged field.
				return GetBACnetValue();
			}
			set
			{
				// Writes to slot 2.
				SetBACnetValue(value);
			}
		}

		/// <summary>
		/// Order of the data attributes in the tree view
		/// </summary>
		public enum EnumChoice : uint
		{
			/// <summary>
			/// BACnet Channel
			/// </summary>
			Channel = 0,
			/// <summary>
			/// BACnet OverridingPriority
			/// </summary>
			OverridingPriority = 1,
			/// <summary>
			/// BACnet Value
			/// </summary>
			Value = 2
		}

		/// <summary>
		/// Returns GroupChannelValue choice Channel BACnet_Unsigned16 BACnet_Unsigned16
		/// </summary>
		/// <returns>Return the Channel BACnet_Unsigned16</returns>
		public BACnet_Unsigned16 GetBACnetChannel()
		{
			// The cast relies on slot 0 being BACnet_Unsigned16.
			return (BACnet_Unsigned16)GetIndexValue(EnumChoice.Channel);
		}

		/// <summary>
		/// Returns GroupChannelValue choice OverridingPriority BACnet_GroupChannelValueOverridingPriority BACnet_GroupChannelValue_overridingPriority
		/// </summary>
		/// <returns>Return the OverridingPriority BACnet_GroupChannelValueOverridingPriority</returns>
		public BACnet_GroupChannelValueOverridingPriority GetBACnetOverridingPriority()
		{
			// The cast relies on slot 1 being the overriding-priority type.
			return (BACnet_GroupChannelValueOverridingPriority)GetIndexValue(EnumChoice.OverridingPriority);
		}

		/// <summary>
		/// Returns GroupChannelValue choice Value BACnet_ChannelValue
		/// </summary>
		/// <returns>Return the Value BACnet_ChannelValue</returns>
		public BACnet_ChannelValue GetBACnetValue()
		{
			// The cast relies on slot 2 being BACnet_ChannelValue.
			return (BACnet_ChannelValue)GetIndexValue(EnumChoice.Value);
		}

		/// <summary>
		/// Returns GroupChannelValue choice ObjectASN1
		/// </summary>
		/// <param name="aIndex">Index of the choice</param>
		/// <returns>Return the select value</returns>
		public new ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The enum value is the field position, so 0, 1 and 2 must match the AddField order.
			return InternalGetIndexValue((int)aIndex);
		}

		/// <summary>
		/// Sets the BACnet Channel
		/// </summary>
		/// <param name="aValue">Value of the BACnet Channel type</param>
		public void SetBACnetChannel(object aValue)
		{
			// Writes to slot 0.
			SetIndexValue(EnumChoice.Channel, aValue);
		}
		/// <summary>
		/// Sets the BACnet OverridingPriority
		/// </summary>
		/// <param name="aValue">Value of the BACnet OverridingPriority type</param>
		public void SetBACnetOverridingPriority(object aValue)
		{
			// Writes to slot 1.
			SetIndexValue(EnumChoice.OverridingPriority, aValue);
		}
		/// <summary>
		/// Sets the BACnet Value
		/// </summary>
		/// <param name="aValue">Value of the BACnet Value type</param>
		public void SetBACnetValue(object aValue)
		{
			// Writes to slot 2.
			SetIndexValue(EnumChoice.Value, aValue);
		}

		/// <summary>
		/// Sets a field with a specific value
		/// </summary>
		/// <param name="aIndex">Index of the choice</param>
		/// <param name="aValue">Value to set</param>
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// The existing field object handles the assignment and any conversion.
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_GroupChannelValue() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_GroupChannelValue(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
