/*
 * Models the BACnet security key set as a sequence of four fields: key revision (0), activation
 * time (1), expiration time (2) and the key identifier list (3). Each property reads and writes
 * through its typed Get/Set method, which maps the enum member to an integer index for the
 * Sequence base. Setting does not replace a field. It looks up the field object with
 * InternalGetIndexValue and passes the value to that object's own SetValue.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    public class BACnet_SecurityKeySet : Sequence
    {
        public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityKeySet");

        public BACnet_SecurityKeySet()
            : this(AsnType)
        {
        }

        protected BACnet_SecurityKeySet(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// PropertyOrder and BACnetTag both follow the enum values, so KeyRevision (0) is ordered
        /// first even though its property is declared last.
        /// </summary>
        [BACnetLabel("ActivationTime")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_DateTime")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime ActivationTime
        {
            get
            {
                return GetBACnetActivationTime();
            }
            set
            {
                SetBACnetActivationTime(value);
            }
        }

        [BACnetLabel("ExpirationTime")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_DateTime")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime ExpirationTime
        {
            get
            {
                return GetBACnetExpirationTime();
            }
            set
            {
                SetBACnetExpirationTime(value);
            }
        }

        [BACnetLabel("KeyIds")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_SecurityKeySet_key_ids")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SecurityKeySetKeyIds KeyIds
        {
            get
            {
                return GetBACnetKeyIds();
            }
            set
            {
                SetBACnetKeyIds(value);
            }
        }

        [BACnetLabel("KeyRevision")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 KeyRevision
        {
            get
            {
                return GetBACnetKeyRevision();
            }
            set
            {
                SetBACnetKeyRevision(value);
            }
        }

        public BACnet_DateTime GetBACnetActivationTime()
        {
            return (BACnet_DateTime)GetIndexValue(EnumChoice.ActivationTime);
        }

        public BACnet_DateTime GetBACnetExpirationTime()
        {
            return (BACnet_DateTime)GetIndexValue(EnumChoice.ExpirationTime);
        }

        public BACnet_SecurityKeySetKeyIds GetBACnetKeyIds()
        {
            return (BACnet_SecurityKeySetKeyIds)GetIndexValue(EnumChoice.KeyIds);
        }

        public BACnet_Unsigned8 GetBACnetKeyRevision()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.KeyRevision);
        }

        /// <summary>
        /// Returns the field object held at the enum member's numeric position, for example 3 for
        /// KeyIds.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)(uint)aIndex);
        }

        public void SetBACnetActivationTime(object aValue)
        {
            SetIndexValue(EnumChoice.ActivationTime, aValue);
        }

        public void SetBACnetExpirationTime(object aValue)
        {
            SetIndexValue(EnumChoice.ExpirationTime, aValue);
        }

        public void SetBACnetKeyIds(object aValue)
        {
            SetIndexValue(EnumChoice.KeyIds, aValue);
        }

        public void SetBACnetKeyRevision(object aValue)
        {
            SetIndexValue(EnumChoice.KeyRevision, aValue);
        }

        /// <summary>
        /// The value goes into the existing field through that field's SetValue, so the field
        /// object held by the sequence stays the same one.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
        }

        // -------------------------------------
        //             TYPE - ASN.1
        // -------------------------------------
        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Fields are registered in tag order 0 to 3, each with its element type's shared
                // AsnType, and all four pass false as the last argument.
                AddField("KeyRevision", (uint)EnumChoice.KeyRevision, BACnet_Unsigned8.AsnType, false);
                AddField("ActivationTime", (uint)EnumChoice.ActivationTime, BACnet_DateTime.AsnType, false);
                AddField("ExpirationTime", (uint)EnumChoice.ExpirationTime, BACnet_DateTime.AsnType, false);
                AddField("KeyIds", (uint)EnumChoice.KeyIds, BACnet_SecurityKeySetKeyIds.AsnType, false);
            }

            //---------------------------------
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SecurityKeySet(this);
            }
        }

        // EnumChoice
        //---------------------------------
        public enum EnumChoice : uint
        {
            /// <summary>
            /// These values are both field indexes and tags, and they must stay in step with the
            /// BACnetTag and PropertyOrder attributes above.
            /// </summary>
            KeyRevision = 0,
            ActivationTime = 1,
            ExpirationTime = 2,
            KeyIds = 3,
        }
    }
}
