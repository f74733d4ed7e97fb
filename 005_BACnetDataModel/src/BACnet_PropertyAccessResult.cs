/*
 * Models a property access result as an ordered sequence of five fields: object identifier,
 * property identifier, an optional array index, an optional device identifier, and an untagged
 * access result. Each public property forwards to a typed GetBACnet/SetBACnet pair. That pair maps
 * its field to an EnumChoice index and reads or writes the element at that slot through the
 * Sequence base. The nested TypeASN1 declares the fields once, in index order, with their context
 * tags, element types and optional flags. The shared AsnType instance of it is what the public
 * constructor passes to the base, and its NewObjectASN1 builds new instances bound to that same
 * descriptor.
 */
using BACnetLogger;
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    public class BACnet_PropertyAccessResult : Sequence
    {
        /// <summary>
        /// Built once and shared by every instance made through the public constructor; the
        /// AddField calls in the TypeASN1 constructor run at that moment.
        /// </summary>
        [NonSerialized]
        public static readonly BACnet_PropertyAccessResult.TypeASN1 AsnType = new BACnet_PropertyAccessResult.TypeASN1("BACnetPropertyAccessResult");

        public BACnet_PropertyAccessResult()
            : this(BACnet_PropertyAccessResult.AsnType)
        {
        }

        /// <summary>
        /// Used by TypeASN1.NewObjectASN1 so that each instance is tied to the descriptor that
        /// created it.
        /// </summary>
        protected BACnet_PropertyAccessResult(BACnet_PropertyAccessResult.TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The asterisk in DisplayName marks this field as optional, in line with BACnetOptional
        /// and the true flag given for it in TypeASN1; PropertyOrder follows the context tag.
        /// </summary>
        [BACnetLabel("DeviceIdentifier")]
        [BACnetTag((uint)3)]
        [BACnetOptional(true)]
        [DisplayName("DeviceIdentifier*")]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        /// <summary>DeviceIdentifier, Context Tag 3</summary>
        public BACnet_ObjectIdentifier DeviceIdentifier
        {
            get
            {
                return this.GetBACnetDeviceIdentifier();
            }
            set
            {
                this.SetBACnetDeviceIdentifier(value);
            }
        }

        [BACnetLabel("ObjectIdentifier")]
        [BACnetTag((uint)0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        /// <summary>ObjectIdentifier, Context Tag 0</summary>
        public BACnet_ObjectIdentifier ObjectIdentifier
        {
            get
            {
                return this.GetBACnetObjectIdentifier();
            }
            set
            {
                this.SetBACnetObjectIdentifier(value);
            }
        }

        /// <summary>
        /// This is the only property here without a BACnetTag, because TypeASN1 adds its field with
        /// an empty tag; its order 4 is its EnumChoice index, not a tag.
        /// </summary>
        [BACnetLabel("PropertyAccessResult")]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_PropertyAccessResult_accessResult")]
        [RefreshProperties(RefreshProperties.All)]
        /// <summary>PropertyAccessResult</summary>
        public BACnet_PropertyAccessResultAccessResult PropertyAccessResult
        {
            get
            {
                return this.GetBACnetAccessResult();
            }
            set
            {
                this.SetBACnetAccessResult(value);
            }
        }

        [BACnetLabel("PropertyArrayIndex")]
        [BACnetTag((uint)2)]
        [BACnetOptional(true)]
        [DisplayName("PropertyArrayIndex*")]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        /// <summary>PropertyArrayIndex, Context Tag 2</summary>
        public BACnet_Unsigned PropertyArrayIndex
        {
            get
            {
                return this.GetBACnetPropertyArrayIndex();
            }
            set
            {
                this.SetBACnetPropertyArrayIndex(value);
            }
        }

        [BACnetLabel("PropertyIdentifier")]
        [BACnetTag((uint)1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_PropertyIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        /// <summary>PropertyIdentifier, Context Tag 1</summary>
        public BACnet_PropertyIdentifier PropertyIdentifier
        {
            get
            {
                return this.GetBACnetPropertyIdentifier();
            }
            set
            {
                this.SetBACnetPropertyIdentifier(value);
            }
        }

        /// <summary>
        /// Each getter casts the element at its EnumChoice index to the field's declared type, so
        /// the cast relies on TypeASN1 having added that type at the same index.
        /// </summary>
        public BACnet_PropertyAccessResultAccessResult GetBACnetAccessResult()
        {
            return (BACnet_PropertyAccessResultAccessResult)this.GetIndexValue(BACnet_PropertyAccessResult.EnumChoice.AccessResult);
        }

        public BACnet_ObjectIdentifier GetBACnetDeviceIdentifier()
        {
            return (BACnet_ObjectIdentifier)this.GetIndexValue(BACnet_PropertyAccessResult.EnumChoice.DeviceIdentifier);
        }

        public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
        {
            return (BACnet_ObjectIdentifier)this.GetIndexValue(BACnet_PropertyAccessResult.EnumChoice.ObjectIdentifier);
        }

        public BACnet_Unsigned GetBACnetPropertyArrayIndex()
        {
            return (BACnet_Unsigned)this.GetIndexValue(BACnet_PropertyAccessResult.EnumChoice.PropertyArrayIndex);
        }

        public BACnet_PropertyIdentifier GetBACnetPropertyIdentifier()
        {
            return (BACnet_PropertyIdentifier)this.GetIndexValue(BACnet_PropertyAccessResult.EnumChoice.PropertyIdentifier);
        }

        /// <summary>
        /// Setters accept object rather than the field's type; the value is handed to the element's
        /// own SetValue.
        /// </summary>
        public void SetBACnetAccessResult(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyAccessResult.EnumChoice.AccessResult, aValue);
        }

        public void SetBACnetDeviceIdentifier(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyAccessResult.EnumChoice.DeviceIdentifier, aValue);
        }

        public void SetBACnetObjectIdentifier(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyAccessResult.EnumChoice.ObjectIdentifier, aValue);
        }

        public void SetBACnetPropertyArrayIndex(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyAccessResult.EnumChoice.PropertyArrayIndex, aValue);
        }

        public void SetBACnetPropertyIdentifier(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyAccessResult.EnumChoice.PropertyIdentifier, aValue);
        }

        /// <summary>
        /// Converts the uint-backed enum to a nullable int for the base lookup; for example,
        /// AccessResult, value 4, becomes int? 4.
        /// </summary>
        public ObjectASN1 GetIndexValue(BACnet_PropertyAccessResult.EnumChoice aIndex)
        {
            return base.InternalGetIndexValue(new int?((int)((uint)aIndex)));
        }

        /// <summary>
        /// Fetches the element already at that index and calls SetValue on it, rather than storing
        /// aValue in the slot.
        /// </summary>
        public void SetIndexValue(BACnet_PropertyAccessResult.EnumChoice aIndex, object aValue)
        {
            this.InternalGetIndexValue(new int?((int)((uint)aIndex))).SetValue(aValue);
        }

        /// <summary>
        /// Values give each field's position and match the order of the AddField calls in TypeASN1;
        /// for the first four, they also equal the context tags.
        /// </summary>
        public enum EnumChoice : uint
        {
            ObjectIdentifier = 0,
            PropertyIdentifier = 1,
            PropertyArrayIndex = 2,
            DeviceIdentifier = 3,
            AccessResult = 4,
        }

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Arguments are name, context tag, element type and optional flag; fields 0 and 1
                // are required.
                this.AddField("ObjectIdentifier", new uint?((uint)0), BACnet_ObjectIdentifier.AsnType, false);
                this.AddField("PropertyIdentifier", new uint?((uint)1), BACnet_PropertyIdentifier.AsnType, false);
                this.AddField("PropertyArrayIndex", new uint?((uint)2), BACnet_Unsigned.AsnType, true);
                this.AddField("DeviceIdentifier", new uint?((uint)3), BACnet_ObjectIdentifier.AsnType, true);
                // An empty uint? gives this field no context tag, which matches the missing
                // BACnetTag on the PropertyAccessResult property.
                this.AddField("PropertyAccessResult", new uint?(), BACnet_PropertyAccessResultAccessResult.AsnType, false);
            }

            /// <summary>
            /// Passes this, so the new instance keeps the same descriptor; for AsnType, the result
            /// matches the public constructor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_PropertyAccessResult(this);
            }
        }
    }
}
