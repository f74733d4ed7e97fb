/*
 * Models a reference to one property of one object as an ASN.1 sequence of four fields, with an
 * optional array index and an optional device. The descriptor registers each field with a tag
 * number and an optional flag, and EnumChoice gives the field positions. The typed accessors and
 * properties reach fields through InternalGetIndexValue by those positions. The BACnetTag,
 * BACnetOptional and DisplayName attributes on the properties mirror each registered field's tag
 * and optional flag.
 */
using System;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel {
    public class BACnet_DeviceObjectPropertyReference : Sequence {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetDeviceObjectPropertyReference");

        public class TypeASN1 : Sequence.TypeASN1 {
            public TypeASN1(string aClassName) : base(aClassName) {
                // Tags 0 to 3 follow registration order. The last argument is true only for
                // PropertyArrayIndex and DeviceIdentifier, the two properties marked
                // BACnetOptional and shown with an asterisk.
                AddField("ObjectIdentifier", 0, BACnet_ObjectIdentifier.AsnType, false);
                AddField("PropertyIdentifier", 1, BACnet_PropertyIdentifier.AsnType, false);
                AddField("PropertyArrayIndex", 2, BACnet_Unsigned.AsnType, true);
                AddField("DeviceIdentifier", 3, BACnet_ObjectIdentifier.AsnType, true);
            }
            /// <summary>
            /// Factory hook that lets the descriptor create an instance bound to itself through the
            /// protected constructor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1() { return new BACnet_DeviceObjectPropertyReference(this); }
        }

        /// <summary>
        /// Positions must match the AddField order, since InternalGetIndexValue is indexed by them:
        /// DeviceIdentifier, registered fourth, is 3.
        /// </summary>
        public enum EnumChoice : uint { ObjectIdentifier = 0, PropertyIdentifier = 1, PropertyArrayIndex = 2, DeviceIdentifier = 3 };

        public BACnet_DeviceObjectPropertyReference() : this(AsnType) { }
        protected BACnet_DeviceObjectPropertyReference(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// BACnet DeviceIdentifier - BACnet Type = BACnet_ObjectIdentifier
        /// </summary>
        [BACnetLabel("DeviceIdentifier")]
        [BACnetTag(3)]
        [BACnetOptional(true)]
        [DisplayName("DeviceIdentifier*")]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier DeviceIdentifier {
            // PropertyOrder(3) shows this property last, matching its field position, although it
            // is declared first in the class.
            get { return GetBACnetDeviceIdentifier(); }
            set { SetBACnetDeviceIdentifier(value); }
        }

        /// <summary>
        /// BACnet ObjectIdentifier - BACnet Type = BACnet_ObjectIdentifier
        /// </summary>
        [BACnetLabel("ObjectIdentifier")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier ObjectIdentifier {
            get { return GetBACnetObjectIdentifier(); }
            set { SetBACnetObjectIdentifier(value); }
        }

        /// <summary>
        /// BACnet PropertyArrayIndex - BACnet Type = BACnet_Unsigned
        /// </summary>
        [BACnetLabel("PropertyArrayIndex")]
        [BACnetTag(2)]
        [BACnetOptional(true)]
        [DisplayName("PropertyArrayIndex*")]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned PropertyArrayIndex {
            get { return GetBACnetPropertyArrayIndex(); }
            set { SetBACnetPropertyArrayIndex(value); }
        }

        /// <summary>
        /// BACnet PropertyIdentifier - BACnet Type = BACnet_PropertyIdentifier
        /// </summary>
        [BACnetLabel("PropertyIdentifier")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_PropertyIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_PropertyIdentifier PropertyIdentifier {
            get { return GetBACnetPropertyIdentifier(); }
            set { SetBACnetPropertyIdentifier(value); }
        }

        /// <summary>
        /// The cast expects the element at index 3 to be a BACnet_ObjectIdentifier.
        /// ObjectIdentifier at index 0 has the same type, so swapping those two enum values would
        /// still pass the cast and return the wrong field.
        /// </summary>
        public BACnet_ObjectIdentifier GetBACnetDeviceIdentifier() { return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.DeviceIdentifier); }
        public BACnet_ObjectIdentifier GetBACnetObjectIdentifier() { return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier); }
        /// <summary>
        /// Reads the optional field the same way as the required ones; nothing in this method tells
        /// a supplied value from an absent one.
        /// </summary>
        public BACnet_Unsigned GetBACnetPropertyArrayIndex() { return (BACnet_Unsigned)GetIndexValue(EnumChoice.PropertyArrayIndex); }
        public BACnet_PropertyIdentifier GetBACnetPropertyIdentifier() { return (BACnet_PropertyIdentifier)GetIndexValue(EnumChoice.PropertyIdentifier); }
        /// <summary>
        /// Casts to int because InternalGetIndexValue takes an int position; PropertyIdentifier,
        /// for example, gives 1.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return base.InternalGetIndexValue((int)aIndex); }

        public void SetBACnetDeviceIdentifier(object aValue) { SetIndexValue(EnumChoice.DeviceIdentifier, aValue); }
        public void SetBACnetObjectIdentifier(object aValue) { SetIndexValue(EnumChoice.ObjectIdentifier, aValue); }
        public void SetBACnetPropertyArrayIndex(object aValue) { SetIndexValue(EnumChoice.PropertyArrayIndex, aValue); }
        public void SetBACnetPropertyIdentifier(object aValue) { SetIndexValue(EnumChoice.PropertyIdentifier, aValue); }
        /// <summary>
        /// Writes by calling SetValue on the element already at that position.
        /// SetBACnetPropertyArrayIndex(5), for example, hands 5 to the BACnet_Unsigned held at
        /// index 2.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue) { InternalGetIndexValue((int)aIndex).SetValue(aValue); }
    }
}
