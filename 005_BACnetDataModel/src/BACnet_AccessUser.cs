using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Data model of the ACCESS-USER object type. As in the access-rights class, the field list in
    /// TypeASN1 and the attributed properties must match in tag, optional flag and order. The five
    /// leading fields (description, global-identifier, status-flags, reliability) and the two
    /// trailing ones reuse the same tags as that class. Tags are therefore not unique across
    /// classes, only within one class.
    /// </summary>
    public class BACnet_AccessUser : AbstractObject
    {
        /// <summary>
        /// BACnet_AccessUser ASN1 static Type.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-USER");

        /// <summary>
        /// BACnet_AccessUser ASN1 Type (expended)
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
                // Arguments are label, property tag, value type and optional flag. The call order
                // follows PropertyOrder from 4 (description) to 16 (profile-name), so a field
                // added here needs a matching position there. Tags must equal the BACnetTag
                // values, and true flags must match BACnetOptional(true) and the "*" in
                // DisplayName.
                AddField("description", 28, BACnet_CharacterString.AsnType, true);
                AddField("global-identifier", 323, BACnet_Unsigned32.AsnType, false);
                AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);
                AddField("reliability", 103, BACnetReliability.AsnType, false);
                // User-type is required (flag false), but user-name, user-external-identifier and
                // user-information-reference after it are all optional.
                AddField("user-type", 318, BACnet_AccessUserType.AsnType, false);
                AddField("user-name", 317, BACnet_CharacterString.AsnType, true);
                AddField("user-external-identifier", 310, BACnet_CharacterString.AsnType, true);
                AddField("user-information-reference", 311, BACnet_CharacterString.AsnType, true);
                // Members and member-of are optional lists. A reader should expect null for either
                // one rather than an empty list, unless the base class provides a default.
                AddField("members", 286, BACnet_AccessUserMembers.AsnType, true);
                AddField("member-of", 159, BACnet_AccessUserMemberOf.AsnType, true);
                // Credentials is the only required field after the optional block. Its flag is
                // false, and its property has no "*" in its label.
                AddField("credentials", 265, BACnet_AccessUserCredentials.AsnType, false);
                AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);
                AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
            }

        }

        /// <summary>
        /// Constructor.
        /// </summary>
        protected BACnet_AccessUser(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// BACnet Access-User attribute "Credentials" get function
        /// </summary>
        /// <returns>BACnet_AccessUserCredentials</returns>
        public BACnet_AccessUserCredentials GetBACnetCredentials()
        {
            // The cast succeeds only when the stored value is a BACnet_AccessUserCredentials or
            // null. Because the setter takes any object, a wrongly typed value throws
            // InvalidCastException here, not when it was set. The same applies to every getter
            // below.
            return (BACnet_AccessUserCredentials)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Credentials);
        }

        /// <summary>
        /// BACnet Access-User attribute "Description" get function
        /// </summary>
        /// <returns>BACnet_CharacterString</returns>
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        /// <summary>
        /// BACnet Access-User attribute "GlobalIdentifier" get function
        /// </summary>
        /// <returns>BACnet_Unsigned32</returns>
        public BACnet_Unsigned32 GetBACnetGlobalIdentifier()
        {
            return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GlobalIdentifier);
        }

        /// <summary>
        /// BACnet Access-User attribute "MemberOf" get function
        /// </summary>
        /// <returns>BACnet_AccessUserMemberOf</returns>
        public BACnet_AccessUserMemberOf GetBACnetMemberOf()
        {
            // Member-of and members use different wrapper types. Storing one under the other's
            // index makes the cast fail.
            return (BACnet_AccessUserMemberOf)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MemberOf);
        }

        /// <summary>
        /// BACnet Access-User attribute "Members" get function
        /// </summary>
        /// <returns>BACnet_AccessUserMembers</returns>
        public BACnet_AccessUserMembers GetBACnetMembers()
        {
            return (BACnet_AccessUserMembers)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Members);
        }

        /// <summary>
        /// BACnet Access-User attribute "ProfileName" get function
        /// </summary>
        /// <returns>BACnet_CharacterString</returns>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        /// <summary>
        /// BACnet Access-User attribute "Reliability" get function
        /// </summary>
        /// <returns>BACnetReliability</returns>
        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        /// <summary>
        /// BACnet Access-User attribute "ReliabilityEvaluationInhibit" get function
        /// </summary>
        /// <returns>BACnet_Boolean</returns>
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        /// <summary>
        /// BACnet Access-User attribute "StatusFlags" get function
        /// </summary>
        /// <returns>BACnetStatusFlags</returns>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        /// <summary>
        /// BACnet Access-User attribute "UserExternalIdentifier" get function
        /// </summary>
        /// <returns>BACnet_CharacterString</returns>
        public BACnet_CharacterString GetBACnetUserExternalIdentifier()
        {
            // The identifier, reference and name fields share the BACnet_CharacterString type. The
            // property identifier alone tells them apart, so a set call with the wrong index goes
            // unnoticed until the value is read.
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UserExternalIdentifier);
        }

        /// <summary>
        /// BACnet Access-User attribute "UserInformationReference" get function
        /// </summary>
        /// <returns>BACnet_CharacterString</returns>
        public BACnet_CharacterString GetBACnetUserInformationReference()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UserInformationReference);
        }

        /// <summary>
        /// BACnet Access-User attribute "UserName" get function
        /// </summary>
        /// <returns>BACnet_CharacterString</returns>
        public BACnet_CharacterString GetBACnetUserName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UserName);
        }

        /// <summary>
        /// BACnet Access-User attribute "UserType" get function
        /// </summary>
        /// <returns>BACnet_AccessUserType</returns>
        public BACnet_AccessUserType GetBACnetUserType()
        {
            // The user type is read through the UserType property identifier. The tag numbers in
            // the field table do not take part in this lookup.
            return (BACnet_AccessUserType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UserType);
        }

        /// <summary>
        /// BACnet Access-User attribute "Credentials" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetCredentials(object aValue)
        {
            // Accepts object, so no type check happens here. The stored value must be castable to
            // the type returned by the matching get function. The same applies to every set
            // function below.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Credentials, aValue);
        }

        /// <summary>
        /// BACnet Access-User attribute "Description" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        /// <summary>
        /// BACnet Access-User attribute "GlobalIdentifier" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetGlobalIdentifier(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GlobalIdentifier, aValue);
        }

        /// <summary>
        /// BACnet Access-User attribute "MemberOf" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetMemberOf(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MemberOf, aValue);
        }

        /// <summary>
        /// BACnet Access-User attribute "Members" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetMembers(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Members, aValue);
        }

        /// <summary>
        /// BACnet Access-User attribute "ProfileName" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        /// <summary>
        /// BACnet Access-User attribute "Reliability" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        /// <summary>
        /// BACnet Access-User attribute "ReliabilityEvaluationInhibit" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        /// <summary>
        /// BACnet Access-User attribute "StatusFlags" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// BACnet Access-User attribute "UserExternalIdentifier" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetUserExternalIdentifier(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UserExternalIdentifier, aValue);
        }

        /// <summary>
        /// BACnet Access-User attribute "UserInformationReference" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetUserInformationReference(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UserInformationReference, aValue);
        }

        /// <summary>
        /// BACnet Access-User attribute "UserName" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetUserName(object aValue)
        {
            // Nothing here checks the content of the string, such as an empty name.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UserName, aValue);
        }

        /// <summary>
        /// BACnet Access-User attribute "UserType" set function
        /// </summary>
        /// <param name="aValue">BACnet Object</param>
        public void SetBACnetUserType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UserType, aValue);
        }

        /// <summary>
        /// BACnet Access-User attribute "Credentials" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("credentials")]
        [BACnetTag(265)]
        [PropertyOrder(14)]
        [Description("BACnet Type = BACnet_AccessUser_credentials")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessUserCredentials Credentials
        {
            // The property forwards to the get function, so the editor always shows what
            // GetIndexValue returns for Credentials.
            get
            {
                return GetBACnetCredentials();
            }
            // RefreshProperties.All makes the editor re-read all properties after this set.
            set
            {
                SetBACnetCredentials(value);
            }
        }

        /// <summary>
        /// BACnet Access-User attribute "Description" get/set function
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
        /// BACnet Access-User attribute "GlobalIdentifier" get/set function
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
        /// BACnet Access-User attribute "MemberOf" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("member-of")]
        [BACnetTag(159)]
        [BACnetOptional(true)]
        [DisplayName("MemberOf*")]
        [PropertyOrder(13)]
        [Description("BACnet Type = BACnet_AccessUser_member_of")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessUserMemberOf MemberOf
        {
            // Member-of is listed at order 13, after members at 12, which matches their order in
            // the field table.
            get
            {
                return GetBACnetMemberOf();
            }
            set
            {
                SetBACnetMemberOf(value);
            }
        }

        /// <summary>
        /// BACnet Access-User attribute "Members" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("members")]
        [BACnetTag(286)]
        [BACnetOptional(true)]
        [DisplayName("Members*")]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnet_AccessUser_members")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessUserMembers Members
        {
            get
            {
                return GetBACnetMembers();
            }
            set
            {
                SetBACnetMembers(value);
            }
        }

        /// <summary>
        /// BACnet Access-User attribute "ProfileName" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(16)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            // PropertyOrder 16 is the highest value in this class, so profile-name is listed last,
            // in line with its last place in the field table.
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
        /// BACnet Access-User attribute "Reliability" get/set function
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
        /// BACnet Access-User attribute "ReliabilityEvaluationInhibit" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(15)]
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
        /// BACnet Access-User attribute "StatusFlags" get/set function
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

        /// <summary>
        /// BACnet Access-User attribute "UserExternalIdentifier" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("user-external-identifier")]
        [BACnetTag(310)]
        [BACnetOptional(true)]
        [DisplayName("UserExternalIdentifier*")]
        [PropertyOrder(10)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString UserExternalIdentifier
        {
            get
            {
                return GetBACnetUserExternalIdentifier();
            }
            set
            {
                SetBACnetUserExternalIdentifier(value);
            }
        }

        /// <summary>
        /// BACnet Access-User attribute "UserInformationReference" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("user-information-reference")]
        [BACnetTag(311)]
        [BACnetOptional(true)]
        [DisplayName("UserInformationReference*")]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString UserInformationReference
        {
            get
            {
                return GetBACnetUserInformationReference();
            }
            set
            {
                SetBACnetUserInformationReference(value);
            }
        }

        /// <summary>
        /// BACnet Access-User attribute "UserName" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("user-name")]
        [BACnetTag(317)]
        [BACnetOptional(true)]
        [DisplayName("UserName*")]
        [PropertyOrder(9)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString UserName
        {
            get
            {
                return GetBACnetUserName();
            }
            set
            {
                SetBACnetUserName(value);
            }
        }

        /// <summary>
        /// BACnet Access-User attribute "UserType" get/set function
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("user-type")]
        [BACnetTag(318)]
        [PropertyOrder(8)]
        [Description("BACnet Type = BACnet_AccessUserType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessUserType UserType
        {
            // User-type carries no "*" and no BACnetOptional attribute, because it is a required
            // field.
            get
            {
                return GetBACnetUserType();
            }
            set
            {
                SetBACnetUserType(value);
            }
        }

    }
}
