/*
 * Models a BACnet network-security object as a set of typed properties backed by the indexed value
 * store of the AbstractObject base class. Each public property forwards to a GetBACnet/SetBACnet
 * method pair. That pair reads or writes the store through GetIndexValue or SetIndexValue, keyed
 * by a BACnet_PropertyIdentifier choice, so the property, the method pair and any other caller of
 * those methods reach one shared entry. The attributes on each property give its display category,
 * label, tag, order and optionality. The nested TypeASN1 registers the matching field list once,
 * by label, number and element type, into the static AsnType descriptor.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Declares no fields of its own, so all of its state goes through GetIndexValue and
    /// SetIndexValue. A value set through a property and through its SetBACnet method uses the same
    /// identifier, so both paths address the same entry.
    /// </summary>
    public class BACnet_NetworkSecurity : AbstractObject
    {
        /// <summary>
        /// Description and ProfileName are the only properties marked BACnetOptional(true) and
        /// shown with a trailing asterisk in DisplayName. They are also the only two registered
        /// with true as the last AddField argument below, so a change to optionality touches both
        /// places. RefreshProperties.All makes a property grid re-query every property after this
        /// one changes.
        /// </summary>
        [Category("BACnet"), DisplayName("Description*"), BACnetLabel("description")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Description)]
        [BACnetOptional(true)]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            // GetBACnetDescription already returns BACnet_CharacterString, so this cast changes
            // nothing; the real conversion from the stored object happens inside that method.
            get { return (BACnet_CharacterString)GetBACnetDescription(); }
            set { SetBACnetDescription(value);}
        }

        /// <summary>
        /// With no DisplayName here, a property grid shows the member name. The hyphenated
        /// BACnetLabel is the same string used as this field's label in TypeASN1.
        /// </summary>
        [Category("BACnet"), BACnetLabel("base-device-security-policy")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.BaseDeviceSecurityPolicy)]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_SecurityLevel")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SecurityLevel BaseDeviceSecurityPolicy
        {
            get { return (BACnet_SecurityLevel)GetBACnetBaseDeviceSecurityPolicy(); }
            set { SetBACnetBaseDeviceSecurityPolicy(value);}
        }

        [Category("BACnet"), BACnetLabel("network-access-security-policies")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.NetworkAccessSecurityPolicies)]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnet_NETWORK_SECURITY_network_access_security_policies")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkSecurityNetworkAccessSecurityPolicies NetworkAccessSecurityPolicies
        {
            get { return (BACnet_NetworkSecurityNetworkAccessSecurityPolicies)GetBACnetNetworkAccessSecurityPolicies(); }
            set { SetBACnetNetworkAccessSecurityPolicies(value);}
        }

        /// <summary>
        /// SecurityTimeWindow and PacketReorderTime share the BACnet_Unsigned type but use
        /// different identifiers, so each has its own entry in the store.
        /// </summary>
        [Category("BACnet"), BACnetLabel("security-time-window")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.SecurityTimeWindow)]
        [PropertyOrder(7)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned SecurityTimeWindow
        {
            get { return (BACnet_Unsigned)GetBACnetSecurityTimeWindow(); }
            set { SetBACnetSecurityTimeWindow(value);}
        }

        [Category("BACnet"), BACnetLabel("packet-reorder-time")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.PacketReorderTime)]
        [PropertyOrder(8)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned PacketReorderTime
        {
            get { return (BACnet_Unsigned)GetBACnetPacketReorderTime(); }
            set { SetBACnetPacketReorderTime(value);}
        }

        /// <summary>
        /// PropertyOrder runs from 4 to 16 without gaps across these properties, and the AddField
        /// calls below follow that same sequence. Adding a property keeps the two in step only if
        /// it gets the next number in both.
        /// </summary>
        [Category("BACnet"), BACnetLabel("distribution-key-revision")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.DistributionKeyRevision)]
        [PropertyOrder(9)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 DistributionKeyRevision
        {
            get { return (BACnet_Unsigned8)GetBACnetDistributionKeyRevision(); }
            set { SetBACnetDistributionKeyRevision(value);}
        }

        [Category("BACnet"), BACnetLabel("key-sets")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.KeySets)]
        [PropertyOrder(10)]
        [Description("BACnet Type = BACnet_NETWORK_SECURITY_key_sets")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkSecurityKeySets KeySets
        {
            get { return (BACnet_NetworkSecurityKeySets)GetBACnetKeySets(); }
            set { SetBACnetKeySets(value);}
        }

        [Category("BACnet"), BACnetLabel("last-key-server")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.LastKeyServer)]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_AddressBinding")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AddressBinding LastKeyServer
        {
            get { return (BACnet_AddressBinding)GetBACnetLastKeyServer(); }
            set { SetBACnetLastKeyServer(value);}
        }

        /// <summary>
        /// SecurityPduTimeout and UpdateKeySetTimeout name BACnet_Unsigned16 in the Description
        /// attribute, the getter cast and AddField. All three must agree, or reading the property
        /// fails with a cast error.
        /// </summary>
        [Category("BACnet"), BACnetLabel("security-pdu-timeout")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.SecurityPduTimeout)]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnet_Unsigned16")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned16 SecurityPduTimeout
        {
            get { return (BACnet_Unsigned16)GetBACnetSecurityPduTimeout(); }
            set { SetBACnetSecurityPduTimeout(value);}
        }

        [Category("BACnet"), BACnetLabel("update-key-set-timeout")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.UpdateKeySetTimeout)]
        [PropertyOrder(13)]
        [Description("BACnet Type = BACnet_Unsigned16")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned16 UpdateKeySetTimeout
        {
            get { return (BACnet_Unsigned16)GetBACnetUpdateKeySetTimeout(); }
            set { SetBACnetUpdateKeySetTimeout(value);}
        }

        [Category("BACnet"), BACnetLabel("supported-security-algorithms")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.SupportedSecurityAlgorithms)]
        [PropertyOrder(14)]
        [Description("BACnet Type = BACnet_NETWORK_SECURITY_supported_security_algorithms")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkSecuritySupportedSecurityAlgorithms SupportedSecurityAlgorithms
        {
            get { return (BACnet_NetworkSecuritySupportedSecurityAlgorithms)GetBACnetSupportedSecurityAlgorithms(); }
            set { SetBACnetSupportedSecurityAlgorithms(value);}
        }

        [Category("BACnet"), BACnetLabel("do-not-hide")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.DoNotHide)]
        [PropertyOrder(15)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean DoNotHide
        {
            get { return (BACnet_Boolean)GetBACnetDoNotHide(); }
            set { SetBACnetDoNotHide(value);}
        }

        [Category("BACnet"), DisplayName("ProfileName*"), BACnetLabel("profile-name")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName)]
        [BACnetOptional(true)]
        [PropertyOrder(16)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get { return (BACnet_CharacterString)GetBACnetProfileName(); }
            set { SetBACnetProfileName(value);}
        }

        /// <summary>
        /// Protected, so only derived classes can construct this type. The descriptor passed in
        /// goes straight to AbstractObject, and AsnType below is the one built for this class.
        /// </summary>
        protected BACnet_NetworkSecurity(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {}

        /// <summary>
        /// Takes object rather than BACnet_CharacterString, so this method does no type check. A
        /// value of another type that SetIndexValue accepts surfaces as InvalidCastException only
        /// when GetBACnetDescription casts it back.
        /// </summary>
        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }
        /// <summary>
        /// An explicit cast of the stored object, which throws InvalidCastException when the entry
        /// holds an object of another type.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }
        /// <summary>
        /// Every Set/Get pair below repeats this pattern with its own identifier. That identifier
        /// is the only link between a method and its property, so a pair copied without changing it
        /// would make two properties share one entry.
        /// </summary>
        public void SetBACnetBaseDeviceSecurityPolicy(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BaseDeviceSecurityPolicy, aValue);
        }
        public BACnet_SecurityLevel GetBACnetBaseDeviceSecurityPolicy()
        {
            return (BACnet_SecurityLevel)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BaseDeviceSecurityPolicy);
        }
        public void SetBACnetNetworkAccessSecurityPolicies(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NetworkAccessSecurityPolicies, aValue);
        }
        public BACnet_NetworkSecurityNetworkAccessSecurityPolicies GetBACnetNetworkAccessSecurityPolicies()
        {
            return (BACnet_NetworkSecurityNetworkAccessSecurityPolicies)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NetworkAccessSecurityPolicies);
        }
        public void SetBACnetSecurityTimeWindow(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SecurityTimeWindow, aValue);
        }
        public BACnet_Unsigned GetBACnetSecurityTimeWindow()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SecurityTimeWindow);
        }
        public void SetBACnetPacketReorderTime(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PacketReorderTime, aValue);
        }
        public BACnet_Unsigned GetBACnetPacketReorderTime()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PacketReorderTime);
        }
        public void SetBACnetDistributionKeyRevision(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DistributionKeyRevision, aValue);
        }
        public BACnet_Unsigned8 GetBACnetDistributionKeyRevision()
        {
            return (BACnet_Unsigned8)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DistributionKeyRevision);
        }
        public void SetBACnetKeySets(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.KeySets, aValue);
        }
        public BACnet_NetworkSecurityKeySets GetBACnetKeySets()
        {
            return (BACnet_NetworkSecurityKeySets)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.KeySets);
        }
        public void SetBACnetLastKeyServer(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastKeyServer, aValue);
        }
        /// <summary>
        /// LastKeyServer is the only property typed BACnet_AddressBinding, matching its AddField
        /// registration as last-key-server.
        /// </summary>
        public BACnet_AddressBinding GetBACnetLastKeyServer()
        {
            return (BACnet_AddressBinding)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastKeyServer);
        }
        public void SetBACnetSecurityPduTimeout(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SecurityPduTimeout, aValue);
        }
        /// <summary>
        /// The cast target here must match the BACnet_Unsigned16 element type registered for
        /// security-pdu-timeout in TypeASN1.
        /// </summary>
        public BACnet_Unsigned16 GetBACnetSecurityPduTimeout()
        {
            return (BACnet_Unsigned16)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SecurityPduTimeout);
        }
        public void SetBACnetUpdateKeySetTimeout(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UpdateKeySetTimeout, aValue);
        }
        public BACnet_Unsigned16 GetBACnetUpdateKeySetTimeout()
        {
            return (BACnet_Unsigned16)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UpdateKeySetTimeout);
        }
        public void SetBACnetSupportedSecurityAlgorithms(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SupportedSecurityAlgorithms, aValue);
        }
        public BACnet_NetworkSecuritySupportedSecurityAlgorithms GetBACnetSupportedSecurityAlgorithms()
        {
            return (BACnet_NetworkSecuritySupportedSecurityAlgorithms)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SupportedSecurityAlgorithms);
        }
        public void SetBACnetDoNotHide(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoNotHide, aValue);
        }
        /// <summary>
        /// DoNotHide, like every other property, reads through the store; nothing here supplies a
        /// default when the entry is empty.
        /// </summary>
        public BACnet_Boolean GetBACnetDoNotHide()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoNotHide);
        }
        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        /// <summary>
        /// Built once when the class is first used, with the string handed to the base descriptor
        /// as the class name. Its construction runs the field registrations in TypeASN1, which read
        /// each element type's own static AsnType.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("NETWORK-SECURITY");

        /// <summary>
        /// Inside this class the unqualified name TypeASN1 resolves to this nested type. That
        /// covers both the constructor parameter and AsnType, and the nested type still converts to
        /// AbstractObject.TypeASN1 for the base constructor call.
        /// </summary>
        public class TypeASN1:AbstractObject.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {                
                // Fields are registered in PropertyOrder sequence rather than by the numeric
                // argument, which is why 335 comes before 333 and 329 sits near the end. Each
                // label matches a BACnetLabel above. The last argument is true just for
                // description and profile-name, the two properties marked BACnetOptional.
                AddField("description", 28u, BACnet_CharacterString.AsnType, true);
                AddField("base-device-security-policy", 327u, BACnet_SecurityLevel.AsnType, false);
                AddField("network-access-security-policies", 332u, BACnet_NetworkSecurityNetworkAccessSecurityPolicies.AsnType, false);
                AddField("security-time-window", 335u, BACnet_Unsigned.AsnType, false);
                AddField("packet-reorder-time", 333u, BACnet_Unsigned.AsnType, false);
                AddField("distribution-key-revision", 328u, BACnet_Unsigned8.AsnType, false);
                // key-sets registers the BACnet_NetworkSecurityKeySets descriptor, the same type
                // the KeySets property casts to. Changing the property type without changing this
                // line leaves the two disagreeing.
                AddField("key-sets", 330u, BACnet_NetworkSecurityKeySets.AsnType, false);
                AddField("last-key-server", 331u, BACnet_AddressBinding.AsnType, false);
                AddField("security-pdu-timeout", 334u, BACnet_Unsigned16.AsnType, false);
                AddField("update-key-set-timeout", 337u, BACnet_Unsigned16.AsnType, false);
                AddField("supported-security-algorithms", 336u, BACnet_NetworkSecuritySupportedSecurityAlgorithms.AsnType, false);
                AddField("do-not-hide", 329u, BACnet_Boolean.AsnType, false);
                // profile-name closes the list, just as ProfileName has the highest PropertyOrder,
                // 16. A field appended after it keeps the list and the PropertyOrder sequence
                // aligned if its property takes order 17.
                AddField("profile-name", 168u, BACnet_CharacterString.AsnType, true);
            }
        }
    }
}
