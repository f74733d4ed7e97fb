using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Data model of the ACCESS-RIGHTS object type. The field list in TypeASN1 and the attributed
    /// properties below describe the same fields and must agree. Each tag, optional flag and
    /// position in one must match the other.
    /// </summary>
    public class BACnet_AccessRights : AbstractObject
    {
        /// <summary>
        /// BACnet_AccessRights ASN1 static Type.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-RIGHTS");

        /// <summary>
        /// BACnet_AccessRights ASN1 Type (expended)
        /// </summary>
        public new class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="aClassName">Class name.</param>
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Arguments are label, property tag, value type and optional flag. The order of
                // these calls follows the PropertyOrder values of the properties, from description
                // at 4 to profile-name at 13. Insert a new field in both places at the same
                // position. Each tag here must equal the BACnetTag on the matching property. Each
                // true flag must match a BACnetOptional(true) attribute and a trailing "*" in its
                // DisplayName.
                AddField("description", 28, BACnet_CharacterString.AsnType, true);
                // Required field: its flag is false, and its property has no BACnetOptional
                // attribute and no "*" in its label.
                AddField("global-identifier", 323, BACnet_Unsigned32.AsnType, false);
                AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);
                AddField("reliability", 103, BACnetReliability.AsnType, false);
                AddField("enable", 133, BACnet_Boolean.AsnType, false);
                // The negative rules are declared ahead of the positive rules. The property orders
                // 9 and 10 keep that sequence in the editor.
                AddField("negative-access-rules", 288, BACnet_AccessRightsNegativeAccessRules.AsnType, false);
                AddField("positive-access-rules", 302, BACnet_AccessRightsPositiveAccessRules.AsnType, false);
                // The optional fields are not grouped together: accompaniment comes after the
                // required rule lists and before the two trailing optional fields.
                AddField("accompaniment", 252, BACnet_DeviceObjectReference.AsnType, true);
                AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);
                AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
            }

        }

        /// <summary>
        /// Constructor.
        /// </summary>
        protected BACnet_AccessRights(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// BACnet Access-Rights attribute "Accompaniment" get function
        /// </summary>
        /// <returns>BACnet_DeviceObjectReference</returns>
        public BACnet_DeviceObjectReference GetBACnetAccompaniment()
        {
            // The cast needs the stored value to be a BACnet_DeviceObjectReference or null. The
            // setter accepts any object, so if a value of another type was stored, this cast
            // throws InvalidCastException here rather than at the time of the set. The same holds
            // for every getter below.
            return (BACnet_DeviceObjectReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Accompaniment);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "Description" get function
        /// </summary>
        /// <returns>BACnet_CharacterString</returns>
        public BACnet_CharacterString GetBACnetDescription()
        {
            // Description is optional, so a null result can be a normal state, not an error,
            // unless the base class fills in defaults.
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "Enable" get function
        /// </summary>
        /// <returns>BACnet_Boolean</returns>
        public BACnet_Boolean GetBACnetEnable()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Enable);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "GlobalIdentifier" get function
        /// </summary>
        /// <returns>BACnet_Unsigned32</returns>
        public BACnet_Unsigned32 GetBACnetGlobalIdentifier()
        {
            return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GlobalIdentifier);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "NegativeAccessRules" get function
        /// </summary>
        /// <returns>BACnet_AccessRightsNegativeAccessRules</returns>
        public BACnet_AccessRightsNegativeAccessRules GetBACnetNegativeAccessRules()
        {
            // The return type is the list wrapper class for this object type, not a generic list.
            // A replacement value must be of this exact wrapper type, or the cast fails.
            return (BACnet_AccessRightsNegativeAccessRules)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NegativeAccessRules);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "PositiveAccessRules" get function
        /// </summary>
        /// <returns>BACnet_AccessRightsPositiveAccessRules</returns>
        public BACnet_AccessRightsPositiveAccessRules GetBACnetPositiveAccessRules()
        {
            return (BACnet_AccessRightsPositiveAccessRules)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PositiveAccessRules);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "ProfileName" get function
        /// </summary>
        /// <returns>BACnet_CharacterString</returns>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "Reliability" get function
        /// </summary>
        /// <returns>BACnetReliability</returns>
        public BACnetReliability GetBACnetReliability()
        {
            // Reliability is read through the same property index as on other object types. The
            // index is looked up by BACnet_PropertyIdentifier, not by the tag numbers in the field
            // table, so the two must refer to the same property.
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "ReliabilityEvaluationInhibit" get function
        /// </summary>
        /// <returns>BACnet_Boolean</returns>
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "StatusFlags" get function
        /// </summary>
        /// <returns>BACnetStatusFlags</returns>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "Accompaniment" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetAccompaniment(object aValue)
        {
            // Takes object, not the declared type, so no type check happens at this point.
            // Whatever is stored must be castable to the type GetBACnetAccompaniment returns. The
            // same applies to every set function below.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Accompaniment, aValue);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "Description" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "Enable" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Enable, aValue);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "GlobalIdentifier" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetGlobalIdentifier(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GlobalIdentifier, aValue);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "NegativeAccessRules" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetNegativeAccessRules(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NegativeAccessRules, aValue);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "PositiveAccessRules" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetPositiveAccessRules(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PositiveAccessRules, aValue);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "ProfileName" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "Reliability" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "ReliabilityEvaluationInhibit" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "StatusFlags" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetStatusFlags(object aValue)
        {
            // Status flags are a required field, but this setter does not stop a null from being
            // stored.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// BACnet Access-Rights attribute "Accompaniment" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("accompaniment")]
        [BACnetTag(252)]
        [BACnetOptional(true)]
        [DisplayName("Accompaniment*")]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_DeviceObjectReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DeviceObjectReference Accompaniment
        {
            // The property only forwards to the get function. Changing the storage behind
            // GetBACnetAccompaniment changes what the property editor shows.
            get
            {
                return GetBACnetAccompaniment();
            }
            // RefreshProperties.All makes the editor re-read every property after this set. A
            // value derived from another field is then redrawn as well.
            set
            {
                SetBACnetAccompaniment(value);
            }
        }

        /// <summary>
        /// BACnet Access-Rights attribute "Description" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [DisplayName("Description*")]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            get
            {
                return GetBACnetDescription();
            }
            set
            {
                SetBACnetDescription(value);
            }
        }

        /// <summary>
        /// BACnet Access-Rights attribute "Enable" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("enable")]
        [BACnetTag(133)]
        [PropertyOrder(8)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean Enable
        {
            // Enable has no BACnetOptional attribute and no "*", which matches its false flag in
            // the field table.
            get
            {
                return GetBACnetEnable();
            }
            set
            {
                SetBACnetEnable(value);
            }
        }

        /// <summary>
        /// BACnet Access-Rights attribute "GlobalIdentifier" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("global-identifier")]
        [BACnetTag(323)]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 GlobalIdentifier
        {
            get
            {
                return GetBACnetGlobalIdentifier();
            }
            set
            {
                SetBACnetGlobalIdentifier(value);
            }
        }

        /// <summary>
        /// BACnet Access-Rights attribute "NegativeAccessRules" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("negative-access-rules")]
        [BACnetTag(288)]
        [PropertyOrder(9)]
        [Description("BACnet Type = BACnet_ACCESS_RIGHTS_negative_access_rules")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessRightsNegativeAccessRules NegativeAccessRules
        {
            // The Description attribute names the type as
            // BACnet_ACCESS_RIGHTS_negative_access_rules, which differs from the C# type name. It
            // is display text only and is not used for the cast.
            get
            {
                return GetBACnetNegativeAccessRules();
            }
            set
            {
                SetBACnetNegativeAccessRules(value);
            }
        }

        /// <summary>
        /// BACnet Access-Rights attribute "PositiveAccessRules" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("positive-access-rules")]
        [BACnetTag(302)]
        [PropertyOrder(10)]
        [Description("BACnet Type = BACnet_ACCESS_RIGHTS_positive_access_rules")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessRightsPositiveAccessRules PositiveAccessRules
        {
            get
            {
                return GetBACnetPositiveAccessRules();
            }
            set
            {
                SetBACnetPositiveAccessRules(value);
            }
        }

        /// <summary>
        /// BACnet Access-Rights attribute "ProfileName" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(13)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            // PropertyOrder 13 is the highest value in this class, so profile-name is listed last,
            // matching its last place in the field table.
            get
            {
                return GetBACnetProfileName();
            }
            set
            {
                SetBACnetProfileName(value);
            }
        }

        /// <summary>
        /// BACnet Access-Rights attribute "Reliability" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("reliability")]
        [BACnetTag(103)]
        [PropertyOrder(7)]
        [Description("BACnet Type = BACnetReliability")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            get
            {
                return GetBACnetReliability();
            }
            set
            {
                SetBACnetReliability(value);
            }
        }

        /// <summary>
        /// BACnet Access-Rights attribute "ReliabilityEvaluationInhibit" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get
            {
                return GetBACnetReliabilityEvaluationInhibit();
            }
            set
            {
                SetBACnetReliabilityEvaluationInhibit(value);
            }
        }

        /// <summary>
        /// BACnet Access-Rights attribute "StatusFlags" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("status-flags")]
        [BACnetTag(111)]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get
            {
                return GetBACnetStatusFlags();
            }
            set
            {
                SetBACnetStatusFlags(value);
            }
        }

    }
}
