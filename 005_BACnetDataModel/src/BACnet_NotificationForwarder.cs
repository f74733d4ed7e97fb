/*
 * Describes the BACnet notification-forwarder object as data. A nested TypeASN1 registers each
 * property's label, numeric tag, value type and optional flag. Typed properties and
 * GetBACnet/SetBACnet method pairs read and write those values through the inherited GetIndexValue
 * and SetIndexValue, keyed by BACnet_PropertyIdentifier.EnumChoice. Each property's attributes
 * restate the label, tag and optional flag given to AddField. PropertyOrder numbers the properties
 * 4 to 14 in the same sequence as the AddField calls, so a property added or changed here must be
 * kept consistent in all three places.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;


namespace BACnetDataModel
{
	/// <summary>
	/// The class declares no instance fields; every value is reached only through the inherited
	/// index calls, keyed by property identifier.
	/// </summary>
	public class BACnet_NotificationForwarder : AbstractObject
	{
		/// <summary>
		/// Built once, during the class's static initialization. Its constructor reads the AsnType
		/// fields of every value type it lists, so those descriptors are initialized before this
		/// one is complete. The string is handed unchanged to the base descriptor.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("NOTIFICATION-FORWARDER");

		/// <summary>
		/// Deriving from AbstractObject.TypeASN1 gives this type AddField, and its constructor is
		/// the one place where this object's field list is fixed.
		/// </summary>
		public class TypeASN1 : AbstractObject.TypeASN1
		{
			/// <summary>
			/// AddField is called once per property, in the order that PropertyOrder later repeats
			/// (description at 4 through profile-name at 14). Each call pairs a label with the same
			/// number used in the matching BACnetTag attribute, for example "port-filter" with 363.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName)
			{
				AddField("description", 28, BACnet_CharacterString.AsnType, true);

				// status-flags passes false explicitly, while reliability, out-of-service and
				// several below pass no flag. None of these carries BACnetOptional or a trailing
				// "*" in its DisplayName.
				AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);

				AddField("reliability", 103, BACnetReliability.AsnType);

				AddField("out-of-service", 81, BACnet_Boolean.AsnType);

				// recipient-list (102) and subscribed-recipients (362) each get their own list
				// type, and the getters below cast to exactly those types.
				AddField("recipient-list", 102, BACnet_NotificationForwarderRecipientList.AsnType);

				AddField("subscribed-recipients", 362, BACnet_NotificationForwarderSubscribedRecipients.AsnType);

				AddField("process-identifier-filter", 361, BACnet_ProcessIdSelection.AsnType);

				// Flagged true, matching BACnetOptional(true) and the "PortFilter*" display name.
				// It is registered after process-identifier-filter, which is why its PropertyOrder
				// is 11 rather than 10.
				AddField("port-filter", 363, BACnet_NotificationForwarderPortFilter.AsnType, true);

				AddField("local-forwarding-only", 360, BACnet_Boolean.AsnType);

				AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);

				AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
			}
		}

		/// <summary>
		/// Protected, so instances can only be created by this class or a subclass. The caller
		/// chooses the descriptor, which need not be AsnType itself.
		/// </summary>
		protected BACnet_NotificationForwarder(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

		/// <summary>
		/// Category, DisplayName, Description and RefreshProperties come from System.ComponentModel
		/// and shape how a property grid shows the value; RefreshProperties.All makes the grid
		/// re-query every property after an edit. BACnetLabel, BACnetTag and BACnetOptional restate
		/// the "description" AddField entry.
		/// </summary>
		[Category("BACnet"), DisplayName("Description*"), Description("BACnet Type = BACnet_CharacterString")]
		[PropertyOrder(4), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("description"), BACnetTag(28), BACnetOptional(true)]
		#pragma warning disable 108
		public BACnet_CharacterString Description
		#pragma warning restore 108
		{
			// The getter casts whatever GetIndexValue returns. A stored object of any other type
			// makes the cast throw InvalidCastException instead of yielding a default.
			get { return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, value); }
		}

		/// <summary>
		/// Performs the same lookup and cast as the Description getter, exposed as a method.
		/// </summary>
		public BACnet_CharacterString GetBACnetDescription()
		{
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
		}

		/// <summary>
		/// Accepts object rather than BACnet_CharacterString, so the compiler checks nothing and
		/// the value reaches SetIndexValue as given. A wrong type only surfaces later, when a typed
		/// getter casts it.
		/// </summary>
		public void SetBACnetDescription(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
		}

		/// <summary>
		/// Tag 360 at display position 12, matching the ninth AddField call.
		/// </summary>
		[Category("BACnet"), DisplayName("LocalForwardingOnly"), Description("BACnet Type = BACnet_Boolean")]
		[PropertyOrder(12), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("local-forwarding-only"), BACnetTag(360)]
		#pragma warning disable 108
		public BACnet_Boolean LocalForwardingOnly
		#pragma warning restore 108
		{
			get { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LocalForwardingOnly); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LocalForwardingOnly, value); }
		}

		public BACnet_Boolean GetBACnetLocalForwardingOnly()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LocalForwardingOnly);
		}

		/// <summary>
		/// Like every SetBACnet method here, an untyped value passes straight through; only the
		/// LocalForwardingOnly property setter enforces BACnet_Boolean.
		/// </summary>
		public void SetBACnetLocalForwardingOnly(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LocalForwardingOnly, aValue);
		}

		/// <summary>
		/// Unlike OutOfService on the octet-string value object, this property has no
		/// BACnetOptional attribute; each class's attributes follow its own AddField list.
		/// </summary>
		[Category("BACnet"), DisplayName("OutOfService"), Description("BACnet Type = BACnet_Boolean")]
		[PropertyOrder(7), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("out-of-service"), BACnetTag(81)]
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
		/// Declared before ProcessIdentifierFilter because the properties are listed
		/// alphabetically. PropertyOrder 11 is what keeps the grid in AddField order.
		/// </summary>
		[Category("BACnet"), DisplayName("PortFilter*"), Description("BACnet Type = BACnet_NOTIFICATION_FORWARDER_port_filter")]
		[PropertyOrder(11), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("port-filter"), BACnetTag(363), BACnetOptional(true)]
		#pragma warning disable 108
		public BACnet_NotificationForwarderPortFilter PortFilter
		#pragma warning restore 108
		{
			// The getter result is cast to BACnet_NotificationForwarderPortFilter, the type
			// registered for tag 363.
			get { return (BACnet_NotificationForwarderPortFilter)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PortFilter); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PortFilter, value); }
		}

		public BACnet_NotificationForwarderPortFilter GetBACnetPortFilter()
		{
			return (BACnet_NotificationForwarderPortFilter)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PortFilter);
		}

		public void SetBACnetPortFilter(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PortFilter, aValue);
		}

		/// <summary>
		/// Tag 361, display position 10, and not optional.
		/// </summary>
		[Category("BACnet"), DisplayName("ProcessIdentifierFilter"), Description("BACnet Type = BACnet_ProcessIdSelection")]
		[PropertyOrder(10), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("process-identifier-filter"), BACnetTag(361)]
		#pragma warning disable 108
		public BACnet_ProcessIdSelection ProcessIdentifierFilter
		#pragma warning restore 108
		{
			get { return (BACnet_ProcessIdSelection)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProcessIdentifierFilter); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProcessIdentifierFilter, value); }
		}

		public BACnet_ProcessIdSelection GetBACnetProcessIdentifierFilter()
		{
			return (BACnet_ProcessIdSelection)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProcessIdentifierFilter);
		}

		public void SetBACnetProcessIdentifierFilter(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProcessIdentifierFilter, aValue);
		}

		/// <summary>
		/// Last in display order (14), matching the final AddField call; optional, as the "*" in
		/// its display name shows.
		/// </summary>
		[Category("BACnet"), DisplayName("ProfileName*"), Description("BACnet Type = BACnet_CharacterString")]
		[PropertyOrder(14), RefreshProperties(RefreshProperties.All)]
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
		/// Position 8, right after OutOfService at 7.
		/// </summary>
		[Category("BACnet"), DisplayName("RecipientList"), Description("BACnet Type = BACnet_NOTIFICATION_FORWARDER_recipient_list")]
		[PropertyOrder(8), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("recipient-list"), BACnetTag(102)]
		#pragma warning disable 108
		public BACnet_NotificationForwarderRecipientList RecipientList
		#pragma warning restore 108
		{
			get { return (BACnet_NotificationForwarderRecipientList)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecipientList); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecipientList, value); }
		}

		public BACnet_NotificationForwarderRecipientList GetBACnetRecipientList()
		{
			return (BACnet_NotificationForwarderRecipientList)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecipientList);
		}

		public void SetBACnetRecipientList(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecipientList, aValue);
		}

		/// <summary>
		/// Position 6, after StatusFlags at 5.
		/// </summary>
		[Category("BACnet"), DisplayName("Reliability"), Description("BACnet Type = BACnetReliability")]
		[PropertyOrder(6), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("reliability"), BACnetTag(103)]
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
		/// Tag 357 with position 13, optional in both AddField and the attributes.
		/// </summary>
		[Category("BACnet"), DisplayName("ReliabilityEvaluationInhibit*"), Description("BACnet Type = BACnet_Boolean")]
		[PropertyOrder(13), RefreshProperties(RefreshProperties.All)]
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
		/// Position 5, directly after Description, matching the second AddField call.
		/// </summary>
		[Category("BACnet"), DisplayName("StatusFlags"), Description("BACnet Type = BACnetStatusFlags")]
		[PropertyOrder(5), RefreshProperties(RefreshProperties.All)]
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

		public void SetBACnetStatusFlags(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
		}

		/// <summary>
		/// Tag 362 at position 9; the getter casts to the subscribed-recipients list type
		/// registered in AsnType.
		/// </summary>
		[Category("BACnet"), DisplayName("SubscribedRecipients"), Description("BACnet Type = BACnet_NOTIFICATION_FORWARDER_subscribed_recipients")]
		[PropertyOrder(9), RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("subscribed-recipients"), BACnetTag(362)]
		#pragma warning disable 108
		public BACnet_NotificationForwarderSubscribedRecipients SubscribedRecipients
		#pragma warning restore 108
		{
			get { return (BACnet_NotificationForwarderSubscribedRecipients)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SubscribedRecipients); }
			set { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SubscribedRecipients, value); }
		}

		public BACnet_NotificationForwarderSubscribedRecipients GetBACnetSubscribedRecipients()
		{
			return (BACnet_NotificationForwarderSubscribedRecipients)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SubscribedRecipients);
		}

		/// <summary>
		/// As with the other untyped setters, the value is not checked here.
		/// </summary>
		public void SetBACnetSubscribedRecipients(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SubscribedRecipients, aValue);
		}

	}

}
