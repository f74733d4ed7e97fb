/*
 * Models a two-field sequence, a boolean network-layer-message flag followed by an octet-string
 * payload, as an object whose fields can be read and replaced by name. The nested TypeASN1
 * declares the fields and builds instances bound to itself. AsnType is a single shared instance of
 * it, and the public constructor uses it. Each property goes through a typed Get/Set pair, which
 * turns its EnumChoice entry into an int index for the base class's InternalGetIndexValue.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace BACnetDataModel
{
    /// <summary>
    ///  Wrapper for BACnetSecurityWrapper.service-data.security-payload
    /// </summary>
	public class BACnet_SecurityWrapperServiceDataSecurityPayload :	Sequence
	{
		public BACnet_SecurityWrapperServiceDataSecurityPayload() : this(AsnType)
		{
		}

		/// <summary>
		/// Lets NewObjectASN1, or a subclass, attach the new instance to a given descriptor instead
		/// of AsnType.
		/// </summary>
		protected BACnet_SecurityWrapperServiceDataSecurityPayload(TypeASN1 aTypeASN1) : base (aTypeASN1)
		{
		}
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.security-payload");

		public class TypeASN1 :	Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Fields are added in this order, and the EnumChoice values 0 and 1 below follow
				// it. The accessors pass those numbers as indexes, so reordering or inserting a
				// field means changing the enum with it.
				AddField ("network-layer-message", null, BACnet_Boolean.AsnType, false);
				AddField ("payload", null, BACnet_OctetString.AsnType, false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataSecurityPayload(this);
			}
		}

		public enum EnumChoice : uint
		{
			NetworkLayerMessage = 0,
			Payload = 1
		}

		// Sequence/Choice element 'network-layer-message' Type= BACNET_BOOLEAN
		[Category("BACnet")]
		[BACnetLabel("network-layer-message")]
		[PropertyOrder(0)]
        [Description("BACnet Type = BOOLEAN")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue ("Undefined")]
        public BACnet_Boolean NetworkLayerMessage
		{
			get	{	return GetBACnetNetworkLayerMessage();    }
			set	{	SetBACnetNetworkLayerMessage(value);      }
		}

		public BACnet_Boolean GetBACnetNetworkLayerMessage()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_SecurityWrapperServiceDataSecurityPayload.EnumChoice.NetworkLayerMessage);
		}

		/// <summary>
		/// Takes object rather than BACnet_Boolean and hands it to the element's SetValue, so the
		/// element already held at index 0 is updated rather than swapped for a new one.
		/// </summary>
		public void SetBACnetNetworkLayerMessage(object aValue)
		{
			SetIndexValue(BACnet_SecurityWrapperServiceDataSecurityPayload.EnumChoice.NetworkLayerMessage, aValue);
		}

		// Sequence/Choice element 'payload' Type= OCTET_STRING
		[Category("BACnet")]
		[BACnetLabel("payload")]
		[PropertyOrder(1)]
        [Description("BACnet Type = OCTET_STRING")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue ("Undefined")]
        public BACnet_OctetString Payload
		{
			get	{	return GetBACnetPayload();    }
			set	{	SetBACnetPayload(value);      }
		}

		public BACnet_OctetString GetBACnetPayload()
		{
			return (BACnet_OctetString)GetIndexValue(BACnet_SecurityWrapperServiceDataSecurityPayload.EnumChoice.Payload);
		}

		public void SetBACnetPayload(object aValue)
		{
			SetIndexValue(BACnet_SecurityWrapperServiceDataSecurityPayload.EnumChoice.Payload, aValue);
		}


		/// <summary>
		/// Casting through uint and then int turns the enum into the base class index. The values
		/// here are 0 or 1, so the conversion cannot overflow.
		/// </summary>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue ((int)(uint)aIndex);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
		}
	} // End of class BACnet_SecurityWrapperServiceDataSecurityPayload
} // End of namespace BACnetDataModel
