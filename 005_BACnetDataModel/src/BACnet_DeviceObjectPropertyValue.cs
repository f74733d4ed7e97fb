/*
 * Models a five-field record whose fields are reached by index. Each typed property forwards to a
 * Get/Set pair. That pair passes an EnumChoice member to GetIndexValue or SetIndexValue, which
 * convert it to an int for the inherited slot lookup. The nested TypeASN1 registers the fields in
 * index order 0 to 4 and builds new instances. The public constructor binds each instance to the
 * shared AsnType descriptor, and only ArrayIndex is registered as optional.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	public class BACnet_DeviceObjectPropertyValue : Sequence
	{
		// ------------------------------------------------------------------------------------
		// Constructors

		public BACnet_DeviceObjectPropertyValue() : this(AsnType)
		{

		}

		/// <summary>
		/// Lets the nested TypeASN1 build an instance tied to a given descriptor; the public
		/// constructor passes the shared AsnType here.
		/// </summary>
		protected BACnet_DeviceObjectPropertyValue(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		// ------------------------------------------------------------------------------------
		// Properties

		[BACnetLabel("ArrayIndex")]
		[BACnetTag(3)]
		[BACnetOptional(true)]
		[DisplayName("ArrayIndex*")]
		[PropertyOrder(3)]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned ArrayIndex
		{
			get
			{
				// Declared first, but its slot comes from EnumChoice.ArrayIndex (3), which matches
				// its BACnetTag, PropertyOrder and AddField number; it is the only property marked
				// optional.
				return GetBACnetArrayIndex();
			}
			set
			{
				SetBACnetArrayIndex(value);
			}
		}

		[BACnetLabel("DeviceIdentifier")]
		[BACnetTag(0)]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_ObjectIdentifier")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_ObjectIdentifier DeviceIdentifier
		{
			get
			{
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

		[BACnetLabel("PropertyIdentifier")]
		[BACnetTag(2)]
		[PropertyOrder(2)]
		[Description("BACnet Type = BACnet_PropertyIdentifier")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_PropertyIdentifier PropertyIdentifier
		{
			get
			{
				return GetBACnetPropertyIdentifier();
			}
			set
			{
				SetBACnetPropertyIdentifier(value);
			}
		}

		[BACnetLabel("Value")]
		[BACnetTag(4)]
		[PropertyOrder(4)]
		[Description("BACnet Type = BACnet_Any")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Any Value
		{
			get
			{
				return GetBACnetValue();
			}
			set
			{
				SetBACnetValue(value);
			}
		}

		// ------------------------------------------------------------------------------------
		// Static data

		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetDeviceObjectPropertyValue");

		// ------------------------------------------------------------------------------------
		// Functions

		public BACnet_Unsigned GetBACnetArrayIndex()
		{
			// If the slot holds a different ObjectASN1 subtype this cast throws
			// InvalidCastException; a null result passes through the cast as null.
			return (BACnet_Unsigned)GetIndexValue(EnumChoice.ArrayIndex);
		}

		public BACnet_ObjectIdentifier GetBACnetDeviceIdentifier()
		{
			return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.DeviceIdentifier);
		}

		public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
		{
			return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier);
		}

		public BACnet_PropertyIdentifier GetBACnetPropertyIdentifier()
		{
			return (BACnet_PropertyIdentifier)GetIndexValue(EnumChoice.PropertyIdentifier);
		}

		public BACnet_Any GetBACnetValue()
		{
			return (BACnet_Any)GetIndexValue(EnumChoice.Value);
		}

		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// Converts the enum to int for the inherited lookup, so EnumChoice.Value (4) reads
			// slot 4; enum numbers must stay equal to the AddField numbers.
			return InternalGetIndexValue(((int)aIndex));
		}

		/// <summary>
		/// Takes object rather than BACnet_Unsigned, so what is accepted is decided by the SetValue
		/// of the object in the slot.
		/// </summary>
		public void SetBACnetArrayIndex(object aValue)
		{
			SetIndexValue(EnumChoice.ArrayIndex, aValue);
		}

		public void SetBACnetDeviceIdentifier(object aValue)
		{
			SetIndexValue(EnumChoice.DeviceIdentifier, aValue);
		}

		public void SetBACnetObjectIdentifier(object aValue)
		{
			SetIndexValue(EnumChoice.ObjectIdentifier, aValue);
		}

		public void SetBACnetPropertyIdentifier(object aValue)
		{
			SetIndexValue(EnumChoice.PropertyIdentifier, aValue);
		}

		public void SetBACnetValue(object aValue)
		{
			SetIndexValue(EnumChoice.Value, aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Writes into the object already in the slot through its SetValue; no new object is
			// stored in the slot.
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
				// Numbers 0 to 4 line up with EnumChoice and the BACnetTag attributes; the last
				// argument is true only for ArrayIndex, the one property carrying BACnetOptional.
				AddField("DeviceIdentifier",      0,  BACnet_ObjectIdentifier.AsnType,    false);
				AddField("ObjectIdentifier",      1,  BACnet_ObjectIdentifier.AsnType,    false);
				AddField("PropertyIdentifier",    2,  BACnet_PropertyIdentifier.AsnType,  false);
				AddField("ArrayIndex",            3,  BACnet_Unsigned.AsnType,            true);
				AddField("Value",                 4,  BACnet_Any.AsnType,                 false);
			}

			// ------------------------------------------------------------------------------------
			// Functions

			override public ObjectASN1 NewObjectASN1()
			{
				// Factory for instances bound to this descriptor, reached through the protected
				// constructor.
				return new BACnet_DeviceObjectPropertyValue(this);
			}
		}

		/// <summary>
		/// These values are the indices the accessors pass on; changing one without the matching
		/// AddField call points that accessor at the wrong field.
		/// </summary>
		public enum EnumChoice : uint
		{
			DeviceIdentifier = 0,
			ObjectIdentifier = 1,
			PropertyIdentifier = 2,
			ArrayIndex = 3,
			Value = 4,
		}
	}
}
