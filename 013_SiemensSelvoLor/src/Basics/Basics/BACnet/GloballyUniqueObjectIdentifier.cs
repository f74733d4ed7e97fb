namespace Siemens.SelvoLor.Basics.Basics.BACnet
{
  using System;
  using System.Globalization;

  using Siemens.SelvoLor.SDUDefinitions.BADefs;

  /// <summary>
  /// This is a unique identifier structure for use in the SelvoLor ProSys package.
  /// It consists of a guid which uniquely defines the device that this
  /// is for - i.e. identifies a SelvoLor project running on a particular node.
  /// It then also contains a four byte object identifier.  For an object that is loaded
  /// from a project, the four byte identifier is the same as the identifier that would
  /// be used by the network i.e. 22 bits for object identifier and ten bits for object type.
  /// For an object that is a user created page (i.e not native BACnet) this type is generally
  /// zero and the object number is used to identify the particular page object.
  /// </summary>
  public struct GloballyUniqueObjectIdentifier : IEquatable<GloballyUniqueObjectIdentifier>
  {
    /// <summary>
    /// The device identifier - i.e. which SelvoLor Project or device does this id refer to.
    /// </summary>
    private readonly Guid deviceIdentifier;

    /// <summary>
    /// A four byte unsigned object identifier - which can be split in to type and object number.
    /// </summary>
    private readonly uint objectIdentifier;

    /// <summary>
    /// Initializes a new instance of the <see cref="GloballyUniqueObjectIdentifier" /> struct.
    /// </summary>
    /// <param name="deviceIdentifier">The device identifier.</param>
    /// <param name="objectIdentifier">The object identifier.</param>
    public GloballyUniqueObjectIdentifier(Guid deviceIdentifier, uint objectIdentifier)
    {
      this.deviceIdentifier = deviceIdentifier;
      this.objectIdentifier = objectIdentifier;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GloballyUniqueObjectIdentifier" /> struct.
    /// </summary>
    /// <param name="deviceIdentifier">The device identifier.</param>
    /// <param name="objectType">Type of the object.</param>
    /// <param name="objectNumber">The object number.</param>
    public GloballyUniqueObjectIdentifier(Guid deviceIdentifier, EBACnetObjectType objectType, uint objectNumber)
      : this(deviceIdentifier, ((uint)objectType << 22) | (objectNumber & 0x003FFFFFu))
    {
    }

    /// <summary>
    /// Gets the device identifier.
    /// </summary>
    /// <value>
    /// The device identifier.
    /// </value>
    public Guid Device
    {
      get
      {
        return this.deviceIdentifier;
      }
    }

    /// <summary>
    /// Gets the object identifier.
    /// </summary>
    /// <value>
    /// The object identifier.
    /// </value>
    public uint Object
    {
      get
      {
        return this.objectIdentifier;
      }
    }

    /// <summary>
    /// Gets the object number.
    /// </summary>
    /// <value>
    /// The object number.
    /// </value>
    public uint ObjectNumber
    {
      get
      {
        // The low 22 bits give numbers from 0 to 4194303.
        return this.objectIdentifier & 0x003FFFFFu;
      }
    }

    /// <summary>
    /// Gets the type of the object - if the type is not defined by the BACnet standard
    /// this returns 65535.
    /// </summary>
    /// <value>
    /// The type of the object.
    /// </value>
    public EBACnetObjectType ObjectType
    {
      get
      {
        // The top 10 bits hold the type and the low 22 the number; for example, 0x00C00005 gives
        // type 3 and number 5.
        uint objType = (this.objectIdentifier & 0xFFC00000u) >> 22;
        // The value must have the enum's underlying type (uint), or Enum.IsDefined throws instead
        // of returning false.
        if (!Enum.IsDefined(typeof(EBACnetObjectType), objType))
        {
          // Every undefined type maps to this one value, while Object still keeps the original
          // bits.
          return (EBACnetObjectType)ushort.MaxValue;
        }

        return (EBACnetObjectType)objType;
      }
    }

    /// <summary>
    /// Gets an empty globally unique object identifier - i.e. one that is all zeroes.
    /// </summary>
    /// <value>
    /// An empty GloballyUniqueObjectIdentifier object.
    /// </value>
    public static GloballyUniqueObjectIdentifier Empty
    {
      get
      {
        return new GloballyUniqueObjectIdentifier(Guid.Empty, 0x00000000);
      }
    }

    /// <summary>
    /// Parses the specified value which is a stringified globally unique identifier.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>A new GloballyUniqueObjectIdentifier object initialized with the value to parse.</returns>
    public static GloballyUniqueObjectIdentifier Parse(string value)
    {
      // 45 characters are the 36-character hyphenated GUID, one separator and 8 hex digits.
      if (string.IsNullOrEmpty(value) || (value.Length != 45))
      {
        // Every malformed input returns Empty, so callers cannot tell a failed parse from a parsed
        // all-zero identifier.
        return Empty;
      }

      Guid deviceId;
      if (!Guid.TryParse(value.Substring(0, 36), out deviceId))
      {
        return Empty;
      }

      uint objId;
      // Eight hex digits cover the whole uint range, so this cannot overflow; HexNumber does not
      // accept a "0x" prefix.
      if (!uint.TryParse(value.Substring(37, 8), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out objId))
      {
        return Empty;
      }

      return new GloballyUniqueObjectIdentifier(deviceId, objId);
    }

    /// <summary>
    /// Implements the operator ==.
    /// </summary>
    /// <param name="identifier1">The identifier1.</param>
    /// <param name="identifier2">The identifier2.</param>
    /// <returns>True if the two identifiers are the same - else false.</returns>
    public static bool operator ==(GloballyUniqueObjectIdentifier identifier1, GloballyUniqueObjectIdentifier identifier2)
    {
      // This compares the raw 32-bit value, so two identifiers whose types both read as 65535
      // still differ if their type bits differ.
      return identifier1.Device == identifier2.Device && identifier1.Object == identifier2.Object;
    }

    /// <summary>
    /// Implements the operator !=.
    /// </summary>
    /// <param name="identifier1">The identifier1.</param>
    /// <param name="identifier2">The identifier2.</param>
    /// <returns>True if the two identifiers are not the same - else false.</returns>
    public static bool operator !=(GloballyUniqueObjectIdentifier identifier1, GloballyUniqueObjectIdentifier identifier2)
    {
      return !(identifier1 == identifier2);
    }

    /// <inheritdoc />
    public override bool Equals(object obj)
    {
      return obj != null && obj is GloballyUniqueObjectIdentifier && this == (GloballyUniqueObjectIdentifier)obj;
    }

    /// <inheritdoc />
    public bool Equals(GloballyUniqueObjectIdentifier other)
    {
      return this == other;
    }

    /// <inheritdoc />
    public override int GetHashCode()
    {
      // Equal instances have equal fields, so the default value-type hash stays consistent with
      // ==.
      return base.GetHashCode();
    }

    /// <summary>
    /// Converts a globally unique identifier to a string.
    /// </summary>
    /// <returns>A stringified version of the globally unique identifier.</returns>
    public override string ToString()
    {
      // The default GUID form is 36 characters and x8 zero-pads to 8 lowercase digits, which gives
      // the 45 characters Parse expects; type 8 with number 1 ends in "-02000001".
      return string.Format(CultureInfo.InvariantCulture, "{0}-{1:x8}", this.Device, this.Object);
    }
  }
}
