/*
 * Serves as the shared base for BACnet objects, whose properties are stored as Sequence fields
 * keyed by property-identifier numbers. The standard properties all go through GetIndexValue and
 * SetIndexValue, with the enum value cast to a uint tag. When a tag has no field in the base
 * Sequence, lookup falls back to a lazily built proprietary table of two parallel lists. That
 * fallback is skipped when the parent is an AbstractLocalDevice. Device membership comes from the
 * parent, and Encode produces the object's bytes through a BACnet_Buffer.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace BACnetDataModel
{
  /// <summary>
  /// This class is the entire implementation of any BACnet Object
  /// </summary>
  public abstract class AbstractObject : Sequence, System.ICloneable
  {
    #region Fields

    /// <summary>
    /// Parallel lists: the value at index i belongs to the tag at index i. Both are created
    /// together and only ever appended to, so their indexes stay aligned.
    /// </summary>
    private List<uint> proprietaryTags;
    private List<ObjectASN1> proprietaryValue;

    #endregion

    #region Public Properties

    #region BACnet Properties

    [Category("BACnet")]
    [BACnetLabel("ObjectIdentifier")]
    [BACnetTag((uint) BACnet_PropertyIdentifier.EnumChoice.ObjectIdentifier)]
    [Browsable(false)]
    public BACnet_ObjectIdentifier ObjectIdentifier
    {
      // Read-only here; the identifier changes through SetBacnetObjectIdentifier or through the
      // ObjectInstance setter.
      get { return GetBACnetObjectIdentifier(); }
    }

    [Category("BACnet")]
    [Description(
      "This property, of type Unsigned, is a numeric code that is used to identify the object. For the Device object, the device instance shall be unique internetwork-wide.")
    ]
    [RefreshProperties(RefreshProperties.All)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public BACnet_Unsigned32 ObjectInstance
    {
      get
      {
        // The instance number is extracted from the identifier and given the identifier's parent,
        // not this object.
        BACnet_Unsigned32 lObjectInstance = GetBACnetObjectIdentifier().GetBacnetObjectInstance();
        lObjectInstance.SetParent(GetBACnetObjectIdentifier().GetParent());
        return lObjectInstance;
      }
      set
      {
        // A null from GetUInt32Value leaves the identifier unchanged, with no error.
        uint? lValue = value.GetUInt32Value();
        if (lValue != null)
        {
          GetBACnetObjectIdentifier().SetObjectInstance((uint) lValue);
        }
      }
    }

    [Category("BACnet")]
    [BACnetLabel("ObjectName")]
    [BACnetTag((uint) BACnet_PropertyIdentifier.EnumChoice.ObjectName)]
    [Description(
      "This property, of type CharacterString, shall represent a name for the object that is unique internetwork-wide. The minimum length of the string shall be one character. The set of characters used in the ObjectName shall be restricted to printable characters."
      )]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public BACnet_CharacterString ObjectName
    {
      get { return GetBacnetObjectName(); }

      // Copies the value into the stored character string through SetValue instead of replacing
      // the stored field object.
      set { GetBacnetObjectName().SetValue(value); }
    }

    [Category("BACnet")]
    [BACnetLabel("ObjectType")]
    [BACnetTag((uint) BACnet_PropertyIdentifier.EnumChoice.ObjectType)]
    [Description("This property, of type BACnet__BACnetObjectTypeypeype, indicates membership in a particular object type class.")]
    [RefreshProperties(RefreshProperties.All)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public BACnet_ObjectType ObjectType
    {
      get { return GetBacnetObjectType(); }
    }

    [Category("BACnet")]
    [BACnetLabel("PropertyList")]
    [BACnetTag((uint) BACnet_PropertyIdentifier.EnumChoice.PropertyList)]
    [PropertyOrder(3)]
    [Description(
      "This read only property is a BACnetARRAY of property identifiers, one property identifier for each property that exists within the object. The Object_Name, Object_Type, Object_Identifier, and Property_List properties are not included in the list."
      )]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ObjectPropertyList PropertyList
    {
      get { return GetBacnetPropertyList(); }
      // Routes through SetIndexValue under the PropertyList tag, like the other setters.
      set { SetBacnetPropertyList(value); }
    }

    #endregion

    #endregion

    #region Contructors
    /// <summary>
    /// The subclass supplies the type description; the nested TypeASN1 below registers the four
    /// standard fields every object carries.
    /// </summary>
    protected AbstractObject(Sequence.TypeASN1 aTypeAsn1) : base(aTypeAsn1) {}
    #endregion

    #region Protected Methods

    /// <summary>
    /// Moves the object between devices, and returns early when it already belongs to the target.
    /// It removes from the current parent first, then adds to the new device; passing null only
    /// detaches.
    /// </summary>
    protected void SetAbstractDevice(AbstractDevice aAbstractDevice)
    {
      AbstractDevice lCurrentDevice = GetParent() as AbstractDevice;
      if (ReferenceEquals(lCurrentDevice, aAbstractDevice))
      {
        return;
      }
      if (lCurrentDevice != null)
      {
        lCurrentDevice.RemoveAbstractObject(this);
      }
      if (aAbstractDevice != null)
      {
        aAbstractDevice.AddAbstractObject(this);
      }
    }

    #endregion
    
    #region Public Methods

    public void ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice aPropertyIdentifier, ObjectASN1 aValue)
    {
      // Uses false for aRetainValue.
      ChangeIndexValue(aPropertyIdentifier, aValue, false);
    }

    public void ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice aPropertyIdentifier, ObjectASN1 aValue,
                                 bool aRetainValue)
    {
      // The enum is cast to the same uint tag used when TypeASN1 registers the field.
      ChangeIndexValue((uint) aPropertyIdentifier, aValue, aRetainValue);
    }

    public object Clone()
    {
      return this;
    }

    public BACnet_DeviceObjectReference GetBacnetDeviceObjectReference()
    {
      BACnet_DeviceObjectReference lReturn = new BACnet_DeviceObjectReference();
      // A device object names itself as the device, and any other object uses its parent device.
      // If neither is a device, only the object identifier is set.
      AbstractDevice lDeviceObject = this as AbstractDevice ?? GetParent() as AbstractDevice;
      if (lDeviceObject != null)
      {
        lReturn.SetBACnetDeviceIdentifier(lDeviceObject.GetBACnetObjectIdentifier());
      }

      lReturn.SetBACnetObjectIdentifier(GetBACnetObjectIdentifier());

      return lReturn;
    }

    public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
    {
      return (BACnet_ObjectIdentifier) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectIdentifier);
    }

    public BACnet_CharacterString GetBacnetObjectName()
    {
      return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectName);
    }

    public BACnet_ObjectType GetBacnetObjectType()
    {
      return (BACnet_ObjectType) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectType);
    }

    public BACnet_ObjectPropertyList GetBacnetPropertyList()
    {
      return (BACnet_ObjectPropertyList) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PropertyList);
    }

    public AbstractDevice GetDeviceObject()
    {
      return GetParent() as AbstractDevice;
    }

    public ObjectASN1 GetIndexValue(BACnet_PropertyIdentifier.EnumChoice aPropertyIdentifier)
    {
      return GetIndexValue((uint?) aPropertyIdentifier);
    }

    public override ObjectASN1 GetIndexValue(uint? aTag)
    {
      // Standard fields are tried first. A null result falls back to the proprietary table, which
      // can add an entry. For example, GetIndexValue(512) on an object without that field and not
      // under an AbstractLocalDevice returns a new empty BACnet_Any and records tag 512.
      ObjectASN1 lValue = base.GetIndexValue(aTag) ?? GetIndexProprietaryValue(aTag);
      return lValue;
    }

    /// <summary>
    /// Return Label of value in tag list.
    /// </summary>
    /// <param name="aValue"></param>
    /// <returns></returns>
    public override string GetLabelFromValue(ObjectASN1 aValue)
    {
      string lLabel = base.GetLabelFromValue(aValue);
      // Only values the base does not label are searched in the proprietary list, which is matched
      // by IndexOf and so by the value's Equals.
      if (lLabel == null && proprietaryValue != null)
      {
        int lIndex = proprietaryValue.IndexOf(aValue);
        if (lIndex != -1)
        {
          uint lTag = proprietaryTags[lIndex];
          // For example, tag 512 yields the label "proprietary-property-512".
          lLabel = "proprietary-property-" + lTag;
        }
      }
      return lLabel;
    }

    /// <summary>
    /// Return Tag of value in tag list.
    /// </summary>
    /// <param name="aValue"></param>
    /// <returns></returns>
    public override uint? GetTagFromValue(ObjectASN1 aValue)
    {
      // Resolves value to label to tag first, and uses the parallel-list position only when that
      // yields null.
      uint? lTag = GetTagFromLabel(GetLabelFromValue(aValue));
      if (lTag == null && proprietaryValue != null)
      {
        int lIndex = proprietaryValue.IndexOf(aValue);
        if (lIndex != -1)
        {
          lTag = proprietaryTags[lIndex];
        }
      }
      return lTag;
    }

    /// <summary>
    /// Modifies the BACnetObjectIdentifier to be specified by the user. Variables to be used, are: BACnet Object Type and Object Instance. To Unspecified Object, Use Object Type with 128 as value.
    /// 1) OBJECT_ANALOG_INPUT (0), OBJECT_ANALOG_OUTPUT (1), OBJECT_ANALOG_VALUE (2), OBJECT_BINARY_INPUT (3), OBJECT_BINARY_OUTPUT (4), OBJECT_BINARY_VALUE (5), OBJECT_CALENDAR (6), OBJECT_COMMAND (7), OBJECT_DEVICE (8), OBJECT_EVENT_ENROLLMENT (9), OBJECT_FILE (10), OBJECT_GROUP (11), OBJECT_LOOP (12), OBJECT_MULTI_STATE_INPUT (13), OBJECT_MULTI_STATE_OUTPUT (14), OBJECT_NOTIFICATION (15), OBJECT_PROGRAM (16), OBJECT_SCHEDULE (17), OBJECT_AVERAGING (18), OBJECT_MULTI_STATE_VALUE (19), OBJECT_TREND_LOG (20), OBJECT_LIFE_SAFETY_POINT (21), OBJECT_LIFE_SAFETY_ZONE (22), OBJECT_ACCUMULATOR (23), OBJECT_PULSE_CONVERTER (24), OBJECT_EVENT_LOG (25), OBJECT_GLOBAL_GROUP (26),  OBJECT_TREND_LOG_MULTIPLE (27),  OBJECT_LOAD_CONTROL (28),  OBJECT_STRUCTURED_VIEW (29),  OBJECT_ACCESS_DOOR (30),
    /// 2) OBJECT_UNSPECIFIED = 128
    /// </summary>
    /// <param name="aValue"></param>
    public void SetBacnetObjectIdentifier(object aValue)
    {
      // Each setter takes an untyped value and hands conversion to SetIndexValue(uint, object)
      // under the matching tag.
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectIdentifier, aValue);
    }

    public void SetBacnetObjectName(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectName, aValue);
    }

    public void SetBacnetObjectType(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectType, aValue);
    }

    public void SetBacnetPropertyList(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PropertyList, aValue);
    }

    public void SetIndexValue(BACnet_PropertyIdentifier.EnumChoice aPropertyIdentifier, object aValue)
    {
      SetIndexValue((uint) aPropertyIdentifier, aValue);
    }

    #endregion

    #region Internal Methods

    internal ObjectASN1 GetIndexProprietaryValue(uint? aTag)
    {
      if (aTag == null)
      {
        // A null tag yields null without creating the table.
        return null;
      }
      // Under an AbstractLocalDevice, unknown tags yield null and no proprietary entry is ever
      // created.
      if (GetParent() as AbstractLocalDevice != null)
      {
        return null;
      }
      uint lTag = (uint) aTag;
      if (proprietaryTags == null)
      {
        // Both lists are created on the first proprietary lookup so their indexes start aligned.
        proprietaryTags = new List<uint>();
        proprietaryValue = new List<ObjectASN1>();
      }
      int lIndex = proprietaryTags.IndexOf(lTag);
      if (lIndex == -1)
      {
        proprietaryTags.Add(lTag);
        // The placeholder value is parented to this object before being stored.
        BACnet_Any lValue = new BACnet_Any();
        lValue.SetParent(this);
        proprietaryValue.Add(lValue);
        // Since the tag was absent, this finds the entry just appended, which is the last index.
        lIndex = proprietaryTags.IndexOf(lTag);
      }
      return proprietaryValue[lIndex];
    }

    internal uint[] GetProprietaryTags()
    {
      // Returns null until a proprietary lookup has created the table, and otherwise an array copy
      // of the tags.
      return proprietaryTags == null ? null : proprietaryTags.ToArray() ?? new uint[0];
    }

    #endregion

    #region

    public class TypeASN1 : Sequence.TypeASN1
    {
      public TypeASN1(string aTypeName)
        : base(aTypeName)
      {
        // Each call registers a field name, its property tag and its value type; all four pass
        // false as the last argument.
        AddField("ObjectIdentifier", (uint) BACnet_PropertyIdentifier.EnumChoice.ObjectIdentifier,
                 BACnet_ObjectIdentifier.AsnType, false);
        AddField("ObjectName", (uint) BACnet_PropertyIdentifier.EnumChoice.ObjectName, BACnet_CharacterString.AsnType, false);
        AddField("ObjectType", (uint) BACnet_PropertyIdentifier.EnumChoice.ObjectType, BACnet_ObjectType.AsnType, false);
        AddField("PropertyList", (uint) BACnet_PropertyIdentifier.EnumChoice.PropertyList, BACnet_ObjectPropertyList.TypeAsnObject, false);
      }

      /// <summary>
      /// Constructing from this type description is not supported and throws.
      /// </summary>
      public override ObjectASN1 NewObjectASN1()
      {
        throw new System.Exception("The method or operation is not implemented.");
      }
    }

    #endregion

    /// <summary>
    /// The object's BACnet encoding, as BACnetService writes it after its tag octet.
    /// </summary>
    public byte[] Encode()
    {
      // A fresh buffer is filled with this object's encoding and its bytes are returned.
      BACnet_Buffer buffer = BACnet_Buffer.NewBuffer();
      buffer.EncodePer(this);
      return buffer.GetByteArray();
    }

    /// <summary>
    /// Adds nothing to BACnet_ObjectPropertyList.
    /// </summary>
    [System.Obsolete("AbstractObjectPropertyList will be deprecated in subsequent versions, please use BACnet_ObjectPropertyList instead.")]
    public class AbstractObjectPropertyList : BACnet_ObjectPropertyList
    {
    }
  }
}
