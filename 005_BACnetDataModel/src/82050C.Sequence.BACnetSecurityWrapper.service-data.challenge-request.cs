/*
 * Represents a three-field ASN.1 sequence holding an 8-bit message challenge and two 32-bit
 * unsigned values, the original message id and the original timestamp. The nested TypeASN1
 * registers the fields in order, and that order is the integer index that each EnumChoice value
 * selects. Getters turn the enum into an index, fetch the element from the base Sequence and cast
 * it to the registered class. Setters fetch the same element and call its SetValue instead of
 * putting a new object in its place.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	// Sequences consist of multiple embedded objects of different types.   
	
	public class BACnet_SecurityWrapperServiceDataChallengeRequest : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.challenge-request");
		
		/// <summary>
		/// Each value is the position of its AddField call below, and reordering one without the
		/// other makes the getters cast the wrong element and throw InvalidCastException. For
		/// example, if the first two were swapped, MessageChallenge would meet an Unsigned32.
		/// </summary>
		public enum EnumChoice : uint
		{
			MessageChallenge = 0,
			OriginalMessageId = 1,
			OriginalTimestamp = 2,
		};

		public class TypeASN1 : Sequence.TypeASN1
		{
			// constructor specifies parameters that identify this ASN.1 element
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				// Note the use of <ObjectASN1.TypeASN1> to cast the correct object type
				AddField("message-challenge", null, (ObjectASN1.TypeASN1) BACnet_Unsigned8.AsnType, false);
				// Both 32-bit fields share BACnet_Unsigned32's descriptor, so only their position
				// tells them apart.
				AddField("original-message-id", null, (ObjectASN1.TypeASN1) BACnet_Unsigned32.AsnType, false);
				AddField("original-timestamp", null, (ObjectASN1.TypeASN1) BACnet_Unsigned32.AsnType, false);
			}

			// Return a new default object to be used as a sequence element.
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataChallengeRequest(this);
			}
			
		}; // end TypeASN1 class

		// constructor
		public BACnet_SecurityWrapperServiceDataChallengeRequest()
			: this(AsnType)
		{
		}

		// construct with type
		protected BACnet_SecurityWrapperServiceDataChallengeRequest(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The double cast is needed because the enum is uint-based while the base lookup takes
			// an int.
			return InternalGetIndexValue((int)(uint)aIndex);
		}
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			 // aValue goes to the element's own SetValue, so which argument types are accepted
			 // depends on that field's class.
			 InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
		}
	
		
		
		// message-challenge
		// BACnet_Unsigned8
		public BACnet_Unsigned8 GetBACnetMessageChallenge()
		{
			return (BACnet_Unsigned8) GetIndexValue(EnumChoice.MessageChallenge);
		}
		// object can also used to set value (used for simple data-types)
		public void SetBACnetMessageChallenge(object aValue)
		{
			 SetIndexValue(EnumChoice.MessageChallenge, (object) aValue);
		}
	
		/// <summary>
		/// PropertyOrder 0, 1 and 2 follow the field positions.
		/// </summary>
		[BACnetLabel("message-challenge")]
		[Category("BACnet")]
		[PropertyOrder(0)]
		[DefaultValue("Undefined")]
		[Description("BACnet Type = UNSIGNED8")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned8 MessageChallenge
		{
			get
			{
				return GetBACnetMessageChallenge();
			}
			set
			{
				SetBACnetMessageChallenge(value);
			}
		}
		
		


			
		// original-message-id
		// BACnet_Unsigned32

		public BACnet_Unsigned32 GetBACnetOriginalMessageId()
		{
			// Index 1 holds a BACnet_Unsigned32, so this cast holds as long as the registration
			// order is kept.
			return (BACnet_Unsigned32) GetIndexValue(EnumChoice.OriginalMessageId);
		}
		public void SetBACnetOriginalMessageId(object aValue)
		{
			 SetIndexValue(EnumChoice.OriginalMessageId, (object) aValue);
		}
	
		[BACnetLabel("original-message-id")]
		[Category("BACnet")]
		[PropertyOrder(1)]
		[DefaultValue("Undefined")]
		[Description("BACnet Type = UNSIGNED32")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned32 OriginalMessageId
		{
			get
			{
				return GetBACnetOriginalMessageId();
			}
			set
			{
				SetBACnetOriginalMessageId(value);
			}
		}
		
		


			
		// original-timestamp
		// BACnet_Unsigned32

		public BACnet_Unsigned32 GetBACnetOriginalTimestamp()
		{
			return (BACnet_Unsigned32) GetIndexValue(EnumChoice.OriginalTimestamp);
		}
		public void SetBACnetOriginalTimestamp(object aValue)
		{
			 SetIndexValue(EnumChoice.OriginalTimestamp, (object) aValue);
		}
	
		[BACnetLabel("original-timestamp")]
		[Category("BACnet")]
		[PropertyOrder(2)]
		[DefaultValue("Undefined")]
		[Description("BACnet Type = UNSIGNED32")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned32 OriginalTimestamp
		{
			get
			{
				return GetBACnetOriginalTimestamp();
			}
			set
			{
				SetBACnetOriginalTimestamp(value);
			}
		}
		
		


	}

	
}
