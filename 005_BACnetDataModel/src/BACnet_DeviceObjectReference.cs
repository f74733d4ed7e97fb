/*
 * Models a two-field record in which DeviceIdentifier (index 0) is optional and ObjectIdentifier
 * (index 1) is required. Properties forward to Get/Set methods, which route an EnumChoice through
 * GetIndexValue or SetIndexValue to the inherited slot lookup. The nested TypeASN1 registers both
 * fields and builds instances bound to the shared AsnType.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	public class BACnet_DeviceObjectReference : Sequence
	{
		// ------------------------------------------------------------------------------------
		// Constructors

		public BACnet_DeviceObjectReference() : this(AsnType)
		{

		}

		protected BACnet_DeviceObjectReference(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		// ------------------------------------------------------------------------------------
		// Properties

		[BACnetLabel("DeviceIdentifier")]
		[BACnetTag(0)]
		[BACnetOptional(true)]
		[DisplayName("DeviceIdentifier*")]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_ObjectIdentifier")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_ObjectIdentifier DeviceIdentifier
		{
			get
			{
				// Optional field at slot 0; the BACnetOptional attribute here matches the true
				// flag in its AddField call.
				return GetBACnetDeviceIdentifier();
			}
			set
			{
				SetBACnetDeviceIdentifier(value);
			}
		}

		[BACnetLabel("ObjectIdentifier")]
		[BACnetTag(1)]
		[PropertyOrder(1)]
		[Description("BACnet Type = BACnet_ObjectIdentifier")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_ObjectIdentifier ObjectIdentifier
		{
			get
			{
				return GetBACnetObjectIdentifier();
			}
			set
			{
				SetBACnetObjectIdentifier(value);
			}
		}

		// ------------------------------------------------------------------------------------
		// Static data

		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetDeviceObjectReference");

		// ------------------------------------------------------------------------------------
		// Functions

		public BACnet_ObjectIdentifier GetBACnetDeviceIdentifier()
		{
			// Throws InvalidCastException if slot 0 holds another subtype; a null result passes
			// through as null.
			return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.DeviceIdentifier);
		}

		public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
		{
			return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier);
		}

		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The EnumChoice cast to int is the slot: DeviceIdentifier reads 0, ObjectIdentifier
			// reads 1.
			return InternalGetIndexValue(((int)aIndex));
		}

		public void SetBACnetDeviceIdentifier(object aValue)
		{
			SetIndexValue(EnumChoice.DeviceIdentifier, aValue);
		}

		public void SetBACnetObjectIdentifier(object aValue)
		{
			SetIndexValue(EnumChoice.ObjectIdentifier, aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Updates the object already in the slot through its SetValue rather than storing a
			// new one.
			InternalGetIndexValue(((int)aIndex)).SetValue(aValue);
		}

		// ------------------------------------------------------------------------------------
		// Objects

		public class TypeASN1 : Sequence.TypeASN1
		{
			// ------------------------------------------------------------------------------------
			// Constructors

			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Numbers must match EnumChoice; the true flag marks only DeviceIdentifier as
				// optional.
				AddField("DeviceIdentifier",      0,  BACnet_ObjectIdentifier.AsnType,    true);
				AddField("ObjectIdentifier",      1,  BACnet_ObjectIdentifier.AsnType,    false);
			}

			// ------------------------------------------------------------------------------------
			// Functions

			override public ObjectASN1 NewObjectASN1()
			{
				return new BACnet_DeviceObjectReference(this);
			}
		}

		public enum EnumChoice : uint
		{
			DeviceIdentifier = 0,
			ObjectIdentifier = 1,
		}
	}
}
