/*
 * Models a two-field sequence that pairs a BACnet_Unsigned8 port id with a BACnet_SecurityPolicy
 * level. The static descriptor registers both fields in tag order. Every access, whether through
 * the PortId and SecurityLevel properties, the GetBACnet and SetBACnet methods or the enum-indexed
 * accessors, ends in InternalGetIndexValue with the EnumChoice number as the index. Setting never
 * replaces a field object; it calls SetValue on the one already held.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel {
    public class BACnet_NetworkSecurityPolicy : Sequence {

        /// <summary>
        /// Each member's number equals the tag passed to AddField, the BACnetTag attribute and the
        /// field's position among the AddField calls; keep all of these in step when changing one.
        /// </summary>
        public enum EnumChoice : uint {
            PortId = 0,
            SecurityLevel = 1,
        };

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetworkSecurityPolicy");
        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                AddField("PortId", 0, BACnet_Unsigned8.AsnType, false);
                AddField("SecurityLevel", 1, BACnet_SecurityPolicy.AsnType, false);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkSecurityPolicy(this);
            }
        };

        public BACnet_NetworkSecurityPolicy()
            : this(AsnType)
        {
        }

        protected BACnet_NetworkSecurityPolicy(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// RefreshProperties.All asks a property grid to re-read every property after this one
        /// changes.
        /// </summary>
        [BACnetTag(0)]
        [BACnetLabel("PortId")]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(0)]
        public BACnet_Unsigned8 PortId
        {
            get
            {
                return GetBACnetPortId();
            }
            set
            {
                SetBACnetPortId(value);
            }
        }

        [BACnetTag(1)]
        [BACnetLabel("SecurityLevel")]
        [Description("BACnet Type = BACnet_SecurityPolicy")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(1)]
        public BACnet_SecurityPolicy SecurityLevel
        {
            get
            {
                return GetBACnetSecurityLevel();
            }
            set
            {
                SetBACnetSecurityLevel(value);
            }
        }

        /// <summary>
        /// Bacnet type: BACnet_Unsigned8
        /// </summary>
        public BACnet_Unsigned8 GetBACnetPortId()
        {
            return (BACnet_Unsigned8)this.GetIndexValue(EnumChoice.PortId);
        }

        /// <summary>
        /// Bacnet type: BACnet_SecurityPolicy
        /// </summary>
        public BACnet_SecurityPolicy GetBACnetSecurityLevel()
        {
            return (BACnet_SecurityPolicy)this.GetIndexValue(EnumChoice.SecurityLevel);
        }

        // Index accessors

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        public void SetBACnetPortId(Object aValue)
        {
            this.SetIndexValue(EnumChoice.PortId, aValue);
        }

        public void SetBACnetSecurityLevel(Object aValue)
        {
            this.SetIndexValue(EnumChoice.SecurityLevel, aValue);
        }

        public void SetIndexValue(EnumChoice aIndex, Object aValue)
        {
            // The value goes as Object to the existing field's SetValue, so any conversion or type
            // check happens there; for example, SetBACnetPortId(x) updates field 0 in place.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

    }
}
