/*
 * Holds a BACnet object identifier as one nullable 32-bit value: the upper bits carry the object
 * type and the low 22 bits carry the instance number. Callers read and write the two halves
 * through the ObjectType and ObjectInstance properties or the Get/Set helper methods, or replace
 * the whole value through SetValue, which accepts a raw uint, another identifier, a JSON string or
 * a "type.instance" text. The property getters hand out cached child objects whose parent is this
 * identifier, and FireEvent rebuilds the packed value when an event starts at such a
 * BACnet_ObjectType or BACnet_Unsigned32. ToString and the string branch of SetValue share the
 * same dotted layout and the same sentinel text for an empty value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    /// <summary>
    /// Definition of ObjectIdentifier Datatype
    /// </summary>
    /// <remarks>
    /// Version 1.23 Clause 20.
    /// </remarks>
    [JsonObject]
    public class BACnet_ObjectIdentifier : BACnet_DataType
    {
        /// <summary>
        /// Mask for Instance bits.
        /// </summary>
        public const int INSTANCE_BITS = 22;

        /// <summary>
        /// The maximum value of the Object Instance.
        /// </summary>
        public const uint INSTANCE_MAX_VALUE = 0x3FFFFF;

        /// <summary>
        /// Represents the object lock.
        /// </summary>
        private static readonly object ObjectToLock = new object();

        /// <summary>
        /// Shared device identifier, created on first read of DefaultDeviceIdentifier.
        /// </summary>
        private static BACnet_ObjectIdentifier defaultDeviceIdentifier;
        /// <summary>
        /// Packed raw value; null means no value, which IsValid reports as invalid and ToString
        /// renders as the sentinel text.
        /// </summary>
        private uint? internalValue;
        /// <summary>
        /// Cached child handed out by ObjectInstance; created on first read with this identifier as
        /// its parent and refreshed from internalValue on every read.
        /// </summary>
        private BACnet_Unsigned32 uiObjectInstance;
        /// <summary>
        /// Cached child handed out by ObjectType, kept the same way as uiObjectInstance.
        /// </summary>
        private BACnet_ObjectType uiObjectType;

        /// <summary>
        /// ASN.1 type descriptor bound to the object identifier application tag; it builds fresh
        /// instances and renders its ASN.1 name as a fixed string.
        /// </summary>
        new public class TypeASN1 : BACnet_DataType.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName, ApplicationTagChoice.TagBacnetObjectIdentifier)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ObjectIdentifier(this);
            }

            public override string ToASN1(string aIndent)
            {
                return "BACnetObjectIdentifier";
            }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetObjectIdentifier");

        /// <summary>
        /// Initializes a new instance of the BACnet_ObjectIdentifier class.
        /// </summary>
        public BACnet_ObjectIdentifier()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Initializes a new instance of the BACnet_ObjectIdentifier class.
        /// </summary>
        public BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice aObjectType, uint aObjectInstance)
            : this(AsnType)
        {
            // Casts the enum member to its numeric object type and packs through SetValues, which
            // range-checks both parts.
            SetValues((uint)aObjectType, aObjectInstance);
        }

        /// <summary>
        /// Initializes a new instance of the BACnet_ObjectIdentifier class.
        /// </summary>
        public BACnet_ObjectIdentifier(uint aObjectType, uint aObjectInstance)
            : this(AsnType)
        {
            SetValues(aObjectType, aObjectInstance);
        }

        /// <summary>
        /// Initializes a new instance of the BACnet_ObjectIdentifier class.
        /// </summary>
        protected BACnet_ObjectIdentifier(BACnet_DataType.TypeASN1 aTypeAsn1)
            : base(aTypeAsn1)
        {
        }

        /// <summary>
        /// Built with type Device and the largest instance 0x3FFFFF and made its own parent; every
        /// later read returns that same object.
        /// </summary>
        public static BACnet_ObjectIdentifier DefaultDeviceIdentifier
        {
            get
            {
                if (defaultDeviceIdentifier == null)
                {
                    defaultDeviceIdentifier = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, INSTANCE_MAX_VALUE);
                    defaultDeviceIdentifier.SetParent(defaultDeviceIdentifier);
                }
                return defaultDeviceIdentifier;
            }
        }

        /// <summary>
        /// Gets or sets the Object Instance Parameter.
        /// </summary>
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = UNSIGNED32")]
        public BACnet_Unsigned32 ObjectInstance
        {
            get
            {
                if (uiObjectInstance == null)
                {
                    uiObjectInstance = new BACnet_Unsigned32();
                    uiObjectInstance.SetParent(this);
                }
                // Keeps only the low 22 bits, so a raw value of 33555666 yields 1234; an empty raw
                // value sets the child to null.
                uint? lObjectInstance = GetUInt32Value();
                if (lObjectInstance != null)
                {
                    lObjectInstance = (lObjectInstance.Value & INSTANCE_MAX_VALUE);
                }
                // Pushing the value into the cached child on each read keeps it in step with the
                // current raw value.
                uiObjectInstance.SetValue(lObjectInstance);
                return uiObjectInstance;
            }
            set
            {
                // Masks the new instance to 22 bits and keeps the current upper type bits; if this
                // identifier has no value yet, the masked instance alone is stored, giving type 0.
                uint? newInstance = value.GetUInt32Value();
                uint? lObjectInstance = GetUInt32Value();
                if (newInstance != null)
                {
                    newInstance = (newInstance.Value & INSTANCE_MAX_VALUE);
                }
                if (lObjectInstance != null)
                {
                    newInstance = newInstance | (lObjectInstance.Value & ~INSTANCE_MAX_VALUE);
                }
                SetValue(newInstance);
            }
        }

        /// <summary>
        /// Gets or sets the Object Type Parameter.
        /// </summary>
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnetObjectType")]
        public BACnet_ObjectType ObjectType
        {
            get
            {
                if (uiObjectType == null)
                {
                    uiObjectType = new BACnet_ObjectType();
                    uiObjectType.SetParent(this);
                }
                uint? lObjectType = GetUInt32Value();
                if (lObjectType != null)
                {
                    // Dividing by 2^22 equals a right shift by 22, and the mask keeps 10 bits:
                    // 33555666 / 4194304 gives type 8.
                    lObjectType = (lObjectType.Value / (1 << INSTANCE_BITS)) & 0x3FF;
                }
                uiObjectType.SetValue(lObjectType);
                return uiObjectType;
            }
            set
            {
                uint? newType = value.GetUInt32Value();
                uint? lObjectType = GetUInt32Value();
                if (newType != null)
                {
                    // Multiplying by 2^22 moves the type into the upper bits, and the current
                    // instance bits are kept: type 3 with instance 1234 gives 12582912 | 1234 =
                    // 12584146.
                    newType = newType.Value * (1 << INSTANCE_BITS);
                }
                if (lObjectType != null)
                {
                    newType = newType | (lObjectType.Value & INSTANCE_MAX_VALUE);
                }
                SetValue(newType);
            }
        }

        #region Methods

        /// <summary>
        /// <seealso cref="IEquatable{BACnet_ObjectIdentifier}.Equals(System.Object)"/>
        /// </summary>
        public override bool Equals(object obj)
        {
            // A uint is compared with the raw value; for another identifier, two empty values
            // count as equal through IsValid, and otherwise its raw value is boxed and re-enters
            // Equals through the uint branch; any other type goes to the base comparison.
            bool isEqual = false;
            if (obj != null)
            {
                BACnet_ObjectIdentifier aux = obj as BACnet_ObjectIdentifier;
                if (obj is uint)
                {
                    uint? aux_val = GetUInt32Value();
                    isEqual = aux_val != null ? aux_val.Equals((uint)obj) : false;
                }
                else if (aux != null)
                {
                    uint? aux_val = aux.GetUInt32Value();
                    isEqual = aux_val == null ? !IsValid() : Equals(aux_val.Value);
                }
                else
                {
                    isEqual = base.Equals(obj);
                }
            }
            return isEqual;
        }

        /// <summary>
        /// <seealso cref="ObjectASN1.FireEvent(ObjectASN1, ObjectASN1, ObjectASN1)"/>
        /// </summary>
        public override void FireEvent(ObjectASN1 aObject, ObjectASN1 aArrayObject, ObjectASN1 aInitialObject)
        {
            // Events that start at this identifier go to the base handler; otherwise the kind of
            // the starting object decides which half of the packed value is rewritten.
            if ( !(aInitialObject == this) )
            {
                // For prevent Stack Overflow
                BACnet_ObjectType lAux1 = aInitialObject as BACnet_ObjectType;
                if ( lAux1 != null )
                {
                    // The type from the child is shifted into the upper bits and the low instance
                    // bits of the current value are kept.
                    uint? lType = lAux1.GetUInt32Value();
                    uint? lInst = GetUInt32Value();
                    if (lType != null)
                    {
                        lType = lType.Value * (1 << INSTANCE_BITS);
                    }
                    if (lInst != null)
                    {
                        lType = lType | (lInst.Value & INSTANCE_MAX_VALUE);
                    }
                    SetValue(lType);
                }
                // For prevent Stack Overflow
                BACnet_Unsigned32 lAux2 = aInitialObject as BACnet_Unsigned32;
                if (lAux2 != null)
                {
                    uint? lInst = lAux2.GetUInt32Value();
                    uint? lType = GetUInt32Value();
                    // The instance from the child must lie in 0..0x3FFFFF, otherwise
                    // ValueOutOfRange is thrown with a message listing the bounds.
                    if (lInst != null && lInst.Value <= INSTANCE_MAX_VALUE)
                    {
                        lInst = (lInst.Value & INSTANCE_MAX_VALUE);
                    }
                    else
                    {
                        string msg = String.Format(
                            "Specified argument was outside of the range of valid values.\r\n" +
                            "Parameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}",
                            "Object Instance", lInst.Value, 0, INSTANCE_MAX_VALUE);
                        throw new ValueOutOfRange(msg);
                    }
                    if (lType != null)
                    {
                        // ~INSTANCE_MAX_VALUE selects the upper 10 bits, 0xFFC00000, so the
                        // existing type survives.
                        lInst = lInst | (lType.Value & ~INSTANCE_MAX_VALUE);
                    }
                    SetValue(lInst);
                }
            }
            else
            {
                base.FireEvent(aObject, aArrayObject, aInitialObject);
            }
        }

        /// <summary>
        /// Retrieve the value from the current object.
        /// </summary>
        public BACnet_Unsigned32 GetBacnetObjectInstance()
        {
            // Returns a new, detached object on each call, unlike the cached child of the
            // ObjectInstance property; an empty raw value gives a default unsigned value.
            uint? lVal = GetUInt32Value();
            if (lVal == null)
            {
                return new BACnet_Unsigned32();
            }
            uint instanceVal = lVal.Value & INSTANCE_MAX_VALUE;
            return new BACnet_Unsigned32(instanceVal);
        }

        /// <summary>
        /// Retrieve the value from the current object.
        /// </summary>
        public BACnet_ObjectType GetBACnetObjectType()
        {
            uint? lVal = GetUInt32Value();
            if (lVal == null)
            {
                return new BACnet_ObjectType();
            }
            // Same type extraction as the ObjectType getter, wrapped in a new object.
            uint typeVal = (lVal.Value / (1 << INSTANCE_BITS)) & 0x3FF;
            return new BACnet_ObjectType(typeVal);
        }

        /// <summary>
        /// <seealso cref="IEquatable{BACnet_ObjectIdentifier}.GetHashCode"/>
        /// </summary>
        public override int GetHashCode()
        {
            // Hashing the raw value gives equal identifiers equal hashes, matching how Equals
            // compares raw values.
            return GetValue() != null ? GetValue().GetHashCode() : base.GetHashCode();
        }

        /// <summary>
        /// Retrieve from the Object Instance the value of the object.
        /// </summary>
        public uint? GetObjectInstance()
        {
            // Plain nullable number; it neither creates nor refreshes the cached child objects.
            uint? lObjectInstance = GetUInt32Value();
            if (lObjectInstance != null)
            {
                lObjectInstance = lObjectInstance.Value & INSTANCE_MAX_VALUE;
            }
            return lObjectInstance;
        }

        /// <summary>
        /// Retrieve from the Object Type the value of the object.
        /// </summary>
        public uint? GetObjectType()
        {
            uint? lObjectType = GetUInt32Value();
            if (lObjectType != null)
            {
                lObjectType = (lObjectType.Value / (1 << INSTANCE_BITS)) & 0x3FF;
            }
            return lObjectType;
        }

        /// <summary>
        /// Retrieve the value.
        /// </summary>
        public uint? GetUInt32Value()
        {
            // The as-cast yields null when no value is stored.
            return GetValue() as uint?;
        }

        /// <summary>
        /// Retrieve the value.
        /// </summary>
        public override object GetValue()
        {
            return internalValue;
        }

        /// <summary>
        /// Verify if the values are valid.
        /// </summary>
        public override bool IsValid()
        {
            return internalValue != null;
        }

        /// <summary>
        /// New instance.
        /// </summary>
        public static BACnet_ObjectIdentifier NewObjectAsn1(Object idVal)
        {
            // All parsing goes through SetValue, so this accepts every input form SetValue does.
            BACnet_ObjectIdentifier retVal = new BACnet_ObjectIdentifier();
            retVal.SetValue(idVal);
            return retVal;
        }

        /// <summary>
        /// New instance.
        /// </summary>
        public static BACnet_ObjectIdentifier NewObjectAsn1(string aObjectType, uint aObjectInstance)
        {
            BACnet_ObjectType type = new BACnet_ObjectType(aObjectType);
            // The type is resolved through BACnet_ObjectType's constructor; the instance is added
            // without masking, so it must stay within 0..0x3FFFFF for the type bits to stay
            // intact, and a null type gives a null value.
            uint? aux = type.GetUInt32Value() * (1 << INSTANCE_BITS);
            uint instance = aObjectInstance;
            return NewObjectAsn1(aux + instance);
        }

        /// <summary>
        /// New instance.
        /// </summary>
        public static BACnet_ObjectIdentifier NewObjectAsn1(uint aObjectType, uint aObjectInstance)
        {
            BACnet_ObjectType type = new BACnet_ObjectType(aObjectType);
            uint? aux = type.GetUInt32Value() * (1 << INSTANCE_BITS);
            uint instance = aObjectInstance;
            return NewObjectAsn1(aux + instance);
        }

        /// <summary>
        /// Set the value for the variable ObjectInstance.
        /// </summary>
        public void SetObjectInstance(uint aObjectInstance)
        {
            // Needs an existing value and an instance of at most 0x3FFFFF; only the low 22 bits
            // are replaced and the type bits are kept.
            uint? lVal = GetUInt32Value();
            if (lVal == null)
            {
                throw new Exception("Cannot change the ObjectInstance value.");
            }
            else if (aObjectInstance > INSTANCE_MAX_VALUE)
            {
                throw new ValueOutOfRange("Object Instance is out of range");
            }
            else
            {
                aObjectInstance = aObjectInstance & INSTANCE_MAX_VALUE;
                aObjectInstance = aObjectInstance | (lVal.Value & ~INSTANCE_MAX_VALUE);
                SetValue(aObjectInstance);
            }
        }

        /// <summary>
        /// Set the value for the variable ObjectType.
        /// </summary>
        public void SetUInt32Value(uint aValue)
        {
            SetValue(aValue);
        }

        /// <summary>
        /// Sets the value of the current value.
        /// </summary>
        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                // Clearing is refused while the ObjectType view reports a value; reading that
                // property here also creates its cached child if it is absent.
                if (ObjectType != null && ObjectType.HasValue)
                {
                    throw new Exception("Invalid Value.");
                }
                // The lock is static and shared by all instances; the value is cleared and the
                // event fired only when a value was actually present.
                lock (ObjectToLock)
                {
                    if (internalValue == null)
                    {
                        return;
                    }
                    internalValue = null;
                    FireEvent();
                }
                return;
            }

            if (aObject is uint)
            {
                uint newVal = (uint)aObject;
                // Writing the same uint again is a no-op and fires no event.
                if (internalValue != null && internalValue.Value == newVal)
                {
                    return;
                }
                internalValue = newVal;
                FireEvent();
            }
            else
            {
                string lAux = aObject as string;
                if (lAux != null)
                {
                    // This is the text ToString returns for an empty value, so it round-trips into
                    // a clear.
                    if (lAux == "ÏÑVÃLÎÐ VÅLÜË")
                    {
                        SetValue(null);
                    }
                    else if (CommonResources.IsJsonString(lAux))
                    {
                        //fix empty/invalid json String, if it starts with StringBACnet type information..
                        if (lAux.StartsWith("{\"StringType\":\"JSONString\",", StringComparison.Ordinal))
                        {
                            lAux = lAux.Replace("{\"StringType\":\"JSONString\",", "{");
                        }

                        // Deserializes into a temporary identifier and copies only its raw value.
                        BACnet_ObjectIdentifier objectIdentifier_value = Newtonsoft.Json.JsonConvert.DeserializeObject<BACnet_ObjectIdentifier>(lAux);
                        SetValue(objectIdentifier_value.GetValue());
                    }
                    else
                    {
                        // A single part is the raw packed number; "type.instance" goes to
                        // SetValues, so "8.1234" stores 33555666; parts after the second are
                        // ignored.
                        string[] lArray = lAux.Split('.');
                        if (lArray.Length == 1)
                        {
                            SetValue(UInt32.Parse(lArray[0]));
                        }
                        else
                        {
                            SetValues(lArray[0], UInt32.Parse(lArray[1]));
                        }
                    }
                }
                else
                {
                    BACnet_ObjectIdentifier lAux3 = aObject as BACnet_ObjectIdentifier;
                    if (lAux3 != null)
                    {
                        // Copies only the raw value, so the two identifiers keep separate child
                        // objects.
                        SetValue(lAux3.GetValue());
                    }
                    else
                        base.SetValue(aObject);
                }
            }
        }

        /// <summary>
        /// Set the values for the variables.
        /// </summary>
        public void SetValues(string aType, uint aInstance)
        {
            // The type text is first looked up as a name, then parsed as a number; UInt32.Parse
            // throws on text that is neither.
            uint? objectType = BACnet_ObjectType.AsnType.GetIndex(aType);
            if (objectType == null)
            {
                objectType = UInt32.Parse(aType);
                if (objectType == null)
                {
                    throw new Exception();
                }
            }
            SetValues(objectType.Value, aInstance);
        }

        /// <summary>
        /// Set the values for the variables.
        /// </summary>
        public void SetValues(uint aType, uint aInstance)
        {
            // The object type has 10 bits, so 0..1023 is accepted.
            if (aType > 0x3FF)
            {
                string msg = String.Format(
                    "Specified argument was outside of the range of valid values.\r\n" +
                    "Parameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}",
                    "Object Type", aType, 0, 0x3FF);
                throw new ValueOutOfRange(msg);
            }
            // SetObjectInstance then checks the instance range and rewrites the low bits with the
            // masked instance, keeping the type: SetValues(8, 1234) stores 8 << 22 | 1234 =
            // 33555666.
            SetValue((aType << INSTANCE_BITS) | aInstance);
            SetObjectInstance(aInstance);
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        public override string ToString()
        {
            uint? aux = GetUInt32Value();
            if (aux == null)
            {
                return "ÏÑVÃLÎÐ VÅLÜË";
            }
            // The type is rendered through BACnet_ObjectType's string form and the instance in
            // decimal, joined by a dot, which is the layout SetValue parses back.
            BACnet_ObjectType instType = new BACnet_ObjectType((aux.Value / (1 << INSTANCE_BITS)) & 0x3FF);
            uint instInst = aux.Value & INSTANCE_MAX_VALUE;
            return instType + "." + instInst;
        }
        #endregion
    }
}
