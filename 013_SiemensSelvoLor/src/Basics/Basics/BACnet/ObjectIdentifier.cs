/*
 * Packs a device word and an object word, each 32 bits, into an immutable value that compares by
 * both words. Each word follows the BACnet layout of a 10-bit type above a 22-bit instance number:
 * the typed constructors build this layout and the number and type properties take it apart.
 * Constructors without a device put the undefined marker in the device word, and ToLocal resets an
 * existing device word to that marker. Value and FromIdentifier convert to and from one 64-bit
 * number, and ToString prints both words as hex.
 */
using System;
using System.Globalization;
using Siemens.SelvoLor.SDUDefinitions.BADefs;

namespace Siemens.SelvoLor.Basics.Basics.BACnet;

public struct ObjectIdentifier : IEquatable<ObjectIdentifier>
{
	private readonly uint deviceIdentifier;
	private readonly uint objectIdentifier;

	public static ObjectIdentifier Empty => new ObjectIdentifier(0u, 0u);

	/// <summary>
	/// UndefinedBACnetObjectIdentifier is 0x3FFFFF, the largest 22-bit value, and it is used in both halves.
	/// </summary>
	public static ObjectIdentifier Undefined => new ObjectIdentifier(SDUDefinitions.BACnet.UndefinedBACnetObjectIdentifier, SDUDefinitions.BACnet.UndefinedBACnetObjectIdentifier);

	public uint Device => deviceIdentifier;

	public uint DeviceNumber => deviceIdentifier & 0x3FFFFF;

	public uint Object => objectIdentifier;

	/// <summary>
	/// This masks off the type bits and keeps only the 22-bit instance. For example, 0x00C00010
	/// gives 0x10.
	/// </summary>
	public uint ObjectNumber => objectIdentifier & 0x3FFFFF;

	public EBACnetObjectType ObjectType
	{
		get
		{
			// The top 10 bits hold the object type and the low 22 bits the instance number. Type
			// codes not in the enum come back as AnyOrDummyValue.
			uint typeCode = (objectIdentifier & 0xFFC00000u) >> 22;
			if (!Enum.IsDefined(typeof(EBACnetObjectType), typeCode))
			{
				return EBACnetObjectType.AnyOrDummyValue;
			}
			return (EBACnetObjectType)typeCode;
		}
	}

	/// <summary>
	/// Device fills the high 32 bits and Object the low 32 bits. The addition acts like an OR
	/// because the two halves never overlap. For example, Device 1 and Object 2 give
	/// 0x0000000100000002, and FromIdentifier splits that back into the same pair.
	/// </summary>
	public ulong Value => ((ulong)Device << 32) + Object;

	public bool IsDeviceUndefined => Device == SDUDefinitions.BACnet.UndefinedBACnetObjectIdentifier;

	public bool IsObjectUndefined => Object == SDUDefinitions.BACnet.UndefinedBACnetObjectIdentifier;

	public bool IsUndefined => Device == SDUDefinitions.BACnet.UndefinedBACnetObjectIdentifier && Object == SDUDefinitions.BACnet.UndefinedBACnetObjectIdentifier;

	public ObjectIdentifier(uint objectIdentifier)
		: this(SDUDefinitions.BACnet.UndefinedBACnetObjectIdentifier, objectIdentifier)
	{
	}

	public ObjectIdentifier(EBACnetObjectType objectType, uint objectNumber)
		: this(SDUDefinitions.BACnet.UndefinedBACnetObjectIdentifier, ((uint)objectType << 22) | (objectNumber & 0x3FFFFF))
	{
	}

	public ObjectIdentifier(uint deviceNumber, EBACnetObjectType objectType, uint objectNumber)
		: this(0x2000000u | (deviceNumber & 0x3FFFFF), ((uint)objectType << 22) | (objectNumber & 0x3FFFFF))
	{
	}

	public ObjectIdentifier(uint deviceIdentifier, uint objectIdentifier)
	{
		this.deviceIdentifier = deviceIdentifier;
		this.objectIdentifier = objectIdentifier;
	}

	public static bool operator ==(ObjectIdentifier identifier1, ObjectIdentifier identifier2)
	{
		return identifier1.Device == identifier2.Device && identifier1.Object == identifier2.Object;
	}

	public static bool operator !=(ObjectIdentifier identifier1, ObjectIdentifier identifier2)
	{
		return !(identifier1 == identifier2);
	}

	public override bool Equals(object obj)
	{
		if (obj == null || !(obj is ObjectIdentifier))
		{
			return false;
		}
		return this == (ObjectIdentifier)obj;
	}

	public bool Equals(ObjectIdentifier other)
	{
		return this == other;
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public static ObjectIdentifier FromIdentifier(ulong identifier)
	{
		return new ObjectIdentifier((uint)((identifier & 0xFFFFFFFF00000000uL) >> 32), (uint)(identifier & 0xFFFFFFFFu));
	}

	public ObjectIdentifier ToLocal()
	{
		// This keeps the object word and replaces the device word with the undefined marker. The
		// result equals what the single-argument constructor builds from Object.
		return new ObjectIdentifier(Object);
	}

	public override string ToString()
	{
		// Each word prints as eight uppercase hex digits. For example, Device 1 and Object 0x10
		// print as "00000001-00000010".
		return string.Format(CultureInfo.InvariantCulture, "{0:X8}-{1:X8}", Device, Object);
	}
}
