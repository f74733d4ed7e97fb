/*
 * Describes the BACnet octet-string value object in the same pattern as the other object classes.
 * A static TypeASN1 lists its fields, and each typed property or GetBACnet/SetBACnet pair stores
 * and fetches one value through the inherited GetIndexValue and SetIndexValue by property
 * identifier. Present-value and relinquish-default both hold BACnet_OctetString values, and the
 * only fields registered without the optional flag are present-value and status-flags. The
 * property attributes repeat each field's label, tag and optional flag, and PropertyOrder 4 to 13
 * follows the AddField sequence.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;


namespace BACnetDataModel
{
	/// <summary>
	/// The class declares no instance fields; every property value is reached through the inherited
	/// index calls.
	/// </summary>
	public class BACnet_OctetStringValue : AbstractObject
	{
		/// <summary>
		/// Created once during static initialization, which in turn reads the AsnType of each
		/// listed value type, including BACnet_OctetString twice.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("OCTETSTRING-VALUE");

		/// <summary>
		/// Nested descriptor whose constructor fixes which fields this object has, with their tags
		/// and types.
		/// </summary>
		public class TypeASN1 : AbstractObject.TypeASN1
		{
			/// <summary>
			/// Ten AddField calls, in the order PropertyOrder repeats: description 4, present-value
			/// 5, status-flags 6, event-state 7 and so on up to profile-name 13. Each tag equals
			/// the BACnetTag on the matching property.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName)
			{
				AddField("description", 28, BACnet_CharacterString.AsnType, true);

				// Registered without the optional flag, and its property carries no BACnetOptional
				// or "*" in its display name.
				AddField("present-value", 85, BACnet_OctetString.AsnType);

				// The other field with no flag. The rest, from event-state down, pass true.
				AddField("status-flags", 111, BACnetStatusFlags.AsnType);

				AddField("event-state", 36, BACnetEventState.AsnType, true);

				AddField("reliability", 103, BACnetReliability.AsnType, true);

				AddField("out-of-service", 81, BACnet_Boolean.AsnType, true);

				// priority-array (87) and relinquish-default (104) are both optional, so either
				// may be absent alongside a present-value.
				AddField("priority-array", 87, BACnet_PriorityArray.AsnType, true);

				// Uses the same BACnet_OctetString type as present-value, so a relinquish-default
				// can be assigned where a present-value is expected and vice versa.
				AddField("relinquish-default", 104, BACnet_OctetString.AsnType, true);

				AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);

				AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
			}
		}

		/// <summary>
		/// Protected, so only this class or a subclass can construct it, passing the descriptor to
		/// use.
		/// </summary>
		protected BACnet_OctetStringValue(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

		/// <summary>
		/// Position 4 and optional, as in the notification-forwarder object.
		/// </summary>
		[Category("BACnet"), DisplayName("Description*"), Description("BACnet Type = BACnet_CharacterString")]
		[PropertyOrder(4), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("description"), BACnetTag(28), BACnetOptional(true)]
		#pragma warning disable 108
		public BACnet_CharacterString Description
		#pragma warning restore 108
		{
			// The cast throws InvalidCastException if the stored value has another type.
			get { return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, value); }
		}

		public BACnet_CharacterString GetBACnetDescription()
		{
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
		}

		/// <summary>
		/// Takes object, so any type reaches SetIndexValue unchecked; only the typed property
		/// setter restricts the value to BACnet_CharacterString.
		/// </summary>
		public void SetBACnetDescription(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
		}

		/// <summary>
		/// Tag 36 at position 7, the fourth AddField call, marked optional.
		/// </summary>
		[Category("BACnet"), DisplayName("EventState*"), Description("BACnet Type = BACnet_EventState")]
		[PropertyOrder(7), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("event-state"), BACnetTag(36), BACnetOptional(true)]
		#pragma warning disable 108
		public BACnetEventState EventState
		#pragma warning restore 108
		{
			// Casts the stored value to BACnetEventState, the type registered for event-state.
			get { return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, value); }
		}

		public BACnetEventState GetBACnetEventState()
		{
			return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
		}

		public void SetBACnetEventState(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
		}

		/// <summary>
		/// Optional here, whereas the notification forwarder's OutOfService carries no
		/// BACnetOptional; each class follows its own AddField list.
		/// </summary>
		[Category("BACnet"), DisplayName("OutOfService*"), Description("BACnet Type = BACnet_Boolean")]
		[PropertyOrder(9), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("out-of-service"), BACnetTag(81), BACnetOptional(true)]
		#pragma warning disable 108
		public BACnet_Boolean OutOfService
		#pragma warning restore 108
		{
			get { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, value); }
		}

		public BACnet_Boolean GetBACnetOutOfService()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
		}

		public void SetBACnetOutOfService(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
		}

		/// <summary>
		/// The only required property besides StatusFlags. Its position 5 puts it right after
		/// Description, even though it is declared further down alphabetically.
		/// </summary>
		[Category("BACnet"), DisplayName("PresentValue"), Description("BACnet Type = BACnet_OctetString")]
		[PropertyOrder(5), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("present-value"), BACnetTag(85)]
		#pragma warning disable 108
		public BACnet_OctetString PresentValue
		#pragma warning restore 108
		{
			// Returns the stored value cast to BACnet_OctetString, the same cast that
			// RelinquishDefault uses.
			get { return (BACnet_OctetString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, value); }
		}

		public BACnet_OctetString GetBACnetPresentValue()
		{
			return (BACnet_OctetString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
		}

		/// <summary>
		/// Untyped like the other SetBACnet methods; a value that is not a BACnet_OctetString is
		/// stored as given and only fails when a getter casts it.
		/// </summary>
		public void SetBACnetPresentValue(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
		}

		/// <summary>
		/// Tag 87 at position 10, after OutOfService at 9 and before RelinquishDefault at 11.
		/// </summary>
		[Category("BACnet"), DisplayName("PriorityArray*"), Description("BACnet Type = BACnet_PriorityArray")]
		[PropertyOrder(10), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("priority-array"), BACnetTag(87), BACnetOptional(true)]
		#pragma warning disable 108
		public BACnet_PriorityArray PriorityArray
		#pragma warning restore 108
		{
			get { return (BACnet_PriorityArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, value); }
		}

		public BACnet_PriorityArray GetBACnetPriorityArray()
		{
			return (BACnet_PriorityArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
		}

		public void SetBACnetPriorityArray(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
		}

		/// <summary>
		/// Last in display order (13), matching the final AddField call.
		/// </summary>
		[Category("BACnet"), DisplayName("ProfileName*"), Description("BACnet Type = BACnet_CharacterString")]
		[PropertyOrder(13), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("profile-name"), BACnetTag(168), BACnetOptional(true)]
		#pragma warning disable 108
		public BACnet_CharacterString ProfileName
		#pragma warning restore 108
		{
			get { return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, value); }
		}

		public BACnet_CharacterString GetBACnetProfileName()
		{
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
		}

		public void SetBACnetProfileName(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
		}

		/// <summary>
		/// Optional here, with position 8, following EventState at 7.
		/// </summary>
		[Category("BACnet"), DisplayName("Reliability*"), Description("BACnet Type = BACnetReliability")]
		[PropertyOrder(8), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("reliability"), BACnetTag(103), BACnetOptional(true)]
		#pragma warning disable 108
		public BACnetReliability Reliability
		#pragma warning restore 108
		{
			get { return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, value); }
		}

		public BACnetReliability GetBACnetReliability()
		{
			return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
		}

		public void SetBACnetReliability(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
		}

		/// <summary>
		/// Tag 357 at position 12, just before ProfileName.
		/// </summary>
		[Category("BACnet"), DisplayName("ReliabilityEvaluationInhibit*"), Description("BACnet Type = BACnet_Boolean")]
		[PropertyOrder(12), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("reliability-evaluation-inhibit"), BACnetTag(357), BACnetOptional(true)]
		#pragma warning disable 108
		public BACnet_Boolean ReliabilityEvaluationInhibit
		#pragma warning restore 108
		{
			get { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, value); }
		}

		public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
		}

		public void SetBACnetReliabilityEvaluationInhibit(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
		}

		/// <summary>
		/// Tag 104 at position 11, registered directly after priority-array.
		/// </summary>
		[Category("BACnet"), DisplayName("RelinquishDefault*"), Description("BACnet Type = BACnet_OctetString")]
		[PropertyOrder(11), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("relinquish-default"), BACnetTag(104), BACnetOptional(true)]
		#pragma warning disable 108
		public BACnet_OctetString RelinquishDefault
		#pragma warning restore 108
		{
			// The same cast as PresentValue, since both fields share BACnet_OctetString.
			get { return (BACnet_OctetString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, value); }
		}

		public BACnet_OctetString GetBACnetRelinquishDefault()
		{
			return (BACnet_OctetString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
		}

		public void SetBACnetRelinquishDefault(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
		}

		/// <summary>
		/// Position 6, directly after PresentValue. Together with PresentValue, it is one of the
		/// two properties without BACnetOptional.
		/// </summary>
		[Category("BACnet"), DisplayName("StatusFlags"), Description("BACnet Type = BACnetStatusFlags")]
		[PropertyOrder(6), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("status-flags"), BACnetTag(111)]
		#pragma warning disable 108
		public BACnetStatusFlags StatusFlags
		#pragma warning restore 108
		{
			get { return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, value); }
		}

		public BACnetStatusFlags GetBACnetStatusFlags()
		{
			return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
		}

		/// <summary>
		/// Passes the value through unchecked, as the other SetBACnet methods do.
		/// </summary>
		public void SetBACnetStatusFlags(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
		}

	}

}
