/*
 * Models a SubscribeCOV request as a sequence of four tagged fields, two required and two
 * optional. The nested TypeASN1 registers the fields once, and the shared static AsnType passes
 * that layout to every instance made by the public constructor. Base code can build new instances
 * from the descriptor through NewObjectASN1. Each grid property calls a SetBACnet/GetBACnet pair,
 * which maps its EnumChoice value to a field index and reads or writes that field through
 * InternalGetIndexValue.
 */
using BACnetLogger;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	/*
		This class was AUTO GENERATED for your convenience.  Review of the
		class is suggested to validate assumptions made by the code tool. 
	*/
	public class BACnet_SubscribeCovRequest : Sequence
	{
		
		/// <summary>
		/// Built once when the type initializes, so every instance from the parameterless
		/// constructor shares this field layout.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("SubscribeCOV-Request");
		
		public BACnet_SubscribeCovRequest()
			: this(AsnType)
		{
		}

		protected BACnet_SubscribeCovRequest(TypeASN1 aTypeASN1) : base (aTypeASN1)
		{
		}
		
		public new class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				// Each call passes a field name, its tag number taken from EnumChoice, the
				// element's type descriptor and an optional flag. The flag is false for the first
				// two fields and true for the last two.
				AddField("SubscriberProcessIdentifier", (uint)EnumChoice.SubscriberProcessIdentifier, BACnet_Unsigned32.AsnType, false);
				AddField("MonitoredObjectIdentifier", (uint)EnumChoice.MonitoredObjectIdentifier, BACnet_ObjectIdentifier.AsnType, false);
				AddField("IssueConfirmedNotifications", (uint)EnumChoice.IssueConfirmedNotifications, BACnet_Boolean.AsnType, true);
				AddField("Lifetime", (uint)EnumChoice.Lifetime, BACnet_Unsigned.AsnType, true);

			}
			
			/// <summary>
			/// Lets base code create a concrete request knowing only the descriptor; passing this
			/// gives the new object the same layout.
			/// </summary>
			public override ObjectASN1 NewObjectASN1() // virtual constructor hack
			{
				return new BACnet_SubscribeCovRequest(this);
			}
			

		}
		
		#region Bacnet protocol support
		
		/// <summary>
		/// Each value is both the tag given to AddField and the index given to
		/// InternalGetIndexValue. For example, Lifetime = 3 reads and writes index 3, so
		/// renumbering a member without updating the matching AddField call puts the tag and the
		/// index out of step.
		/// </summary>
		public enum EnumChoice : uint
		{
			SubscriberProcessIdentifier = 0,
			MonitoredObjectIdentifier = 1,
			IssueConfirmedNotifications = 2,
			Lifetime = 3,
			
		}
		
		
		#endregion // BACnet Protocol Support
		#region PropertyGrid interface
		
		[BACnetLabel("SubscriberProcessIdentifier")]
		[BACnetTag((uint)EnumChoice.SubscriberProcessIdentifier)]
		[PropertyOrder((int)EnumChoice.SubscriberProcessIdentifier)]
		[Description("BACnet Type = BACnet_Unsigned32")]
		[RefreshProperties(RefreshProperties.All)] 
		public BACnet_Unsigned32 SubscriberProcessIdentifier
		{
			set
			{
				SetBACnetSubscriberProcessIdentifier(value);
			}
			get
			{
				return GetBACnetSubscriberProcessIdentifier();
			}
		}
		
		[BACnetLabel("MonitoredObjectIdentifier")]
		[BACnetTag((uint)EnumChoice.MonitoredObjectIdentifier)]
		[PropertyOrder((int)EnumChoice.MonitoredObjectIdentifier)]
		[Description("BACnet Type = BACnet_ObjectIdentifier")]
		[RefreshProperties(RefreshProperties.All)] 
		public BACnet_ObjectIdentifier MonitoredObjectIdentifier
		{
			set
			{
				SetBACnetMonitoredObjectIdentifier(value);
			}
			get
			{
				return GetBACnetMonitoredObjectIdentifier();
			}
		}
		
		/// <summary>
		/// BACnetOptional and the asterisk in DisplayName mark this field as optional, and its
		/// getter can return null.
		/// </summary>
		[BACnetLabel("IssueConfirmedNotifications")]
		[BACnetTag((uint)EnumChoice.IssueConfirmedNotifications)]
		[BACnetOptional(true)]
		[PropertyOrder((int)EnumChoice.IssueConfirmedNotifications)]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)] 
		[DisplayName("IssueConfirmedNotifications*")]
		public BACnet_Boolean IssueConfirmedNotifications
		{
			set
			{
				SetBACnetIssueConfirmedNotifications(value);
			}
			get
			{
				return GetBACnetIssueConfirmedNotifications();
			}
		}
		
		[BACnetLabel("Lifetime")]
		[BACnetTag((uint)EnumChoice.Lifetime)]
		[BACnetOptional(true)]
		[PropertyOrder((int)EnumChoice.Lifetime)]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)] 
		[DisplayName("Lifetime*")]
		public BACnet_Unsigned Lifetime
		{
			set
			{
				SetBACnetLifetime(value);
			}
			get
			{
				return GetBACnetLifetime();
			}
		}
		
		#endregion // PropertyGrid
		#region Value Access Support
		
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue((int)aIndex);
		}
		
		/// <summary>
		/// Calls SetValue on the element object already stored at that index instead of storing
		/// aValue there. If that element is null, the call throws NullReferenceException.
		/// </summary>
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
		
		
		public void SetBACnetSubscriberProcessIdentifier(object aValue)
		{
			SetIndexValue(EnumChoice.SubscriberProcessIdentifier, aValue);
		}
		
		public BACnet_Unsigned32 GetBACnetSubscriberProcessIdentifier()
		{
			return (BACnet_Unsigned32)GetIndexValue(EnumChoice.SubscriberProcessIdentifier);
		}
		
		public void SetBACnetMonitoredObjectIdentifier(object aValue)
		{
			SetIndexValue(EnumChoice.MonitoredObjectIdentifier, aValue);
		}
		
		public BACnet_ObjectIdentifier GetBACnetMonitoredObjectIdentifier()
		{
			return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.MonitoredObjectIdentifier);
		}
		
		public void SetBACnetIssueConfirmedNotifications(object aValue)
		{
			SetIndexValue(EnumChoice.IssueConfirmedNotifications, aValue);
		}
		
		/// <summary>
		/// A null element casts to null without error, so this getter returns null when the slot
		/// holds nothing. An element of another type throws InvalidCastException at the first cast.
		/// </summary>
		public BACnet_Boolean GetBACnetIssueConfirmedNotifications()
		{
			BACnet_Boolean bACnetIssueConfirmedNotifications;
			Object aValueIssueConfirmedNotifications = (BACnet_Boolean)GetIndexValue(EnumChoice.IssueConfirmedNotifications);
			if(aValueIssueConfirmedNotifications != null)
			{
				bACnetIssueConfirmedNotifications = (BACnet_Boolean)aValueIssueConfirmedNotifications;
			}
			else
			{
				bACnetIssueConfirmedNotifications = null;
			}
			return (bACnetIssueConfirmedNotifications);
		}
		
		public void SetBACnetLifetime(object aValue)
		{
			SetIndexValue(EnumChoice.Lifetime, aValue);
		}
		
		/// <summary>
		/// Handles null the same way as the IssueConfirmedNotifications getter, so callers must
		/// also check Lifetime for null.
		/// </summary>
		public BACnet_Unsigned GetBACnetLifetime()
		{
			BACnet_Unsigned bACnetLifetime;
			Object aValueLifetime = (BACnet_Unsigned)GetIndexValue(EnumChoice.Lifetime);
			if(aValueLifetime != null)
			{
				bACnetLifetime = (BACnet_Unsigned)aValueLifetime;
			}
			else
			{
				bACnetLifetime = null;
			}
			return (bACnetLifetime);
		}
		
		
		
		#endregion // Value Access Support
		#region Extra Support



		#endregion
		
	}
	
}
