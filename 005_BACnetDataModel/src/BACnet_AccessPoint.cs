/*
 * Models a BACnet access-point object as 48 typed properties layered over the AbstractObject base.
 * Each public property forwards to a GetBACnetX or SetBACnetX method. Those methods hand the
 * matching BACnet_PropertyIdentifier.EnumChoice member to the inherited GetIndexValue or
 * SetIndexValue, and the getters cast the result back to the property's type. The nested TypeASN1
 * descriptor registers the same 48 fields with their labels, numeric identifiers, element
 * descriptors and optional flags, and the static AsnType holds it under the class name
 * "ACCESS-POINT". The component-model attributes on each property control how a PropertyGrid
 * groups, labels and refreshes it, and the BACnet attributes repeat what AddField is given.
 */
using System;
using System.ComponentModel;
using System.Linq;
using BACnetLogger;

namespace BACnetDataModel
{
    /// <summary>
    /// Inherits GetIndexValue and SetIndexValue from AbstractObject; every accessor below goes
    /// through one of them. This class adds only typed access and the field schema.
    /// </summary>
    public class BACnet_AccessPoint : AbstractObject
    {
        /// <summary>
        /// Built when the type is first used; its constructor runs the nested TypeASN1 constructor,
        /// so the descriptor already holds all 48 AddField entries before any code can read
        /// AsnType. The "ACCESS-POINT" string is handed to the base descriptor as its class name.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-POINT");

        /// <summary>
        /// Protected, so instances come only from subclasses or from code inside this class such as
        /// the nested TypeASN1. The parameter is typed as the nested descriptor, so an
        /// AbstractObject.TypeASN1 for another object kind cannot be passed here without a cast.
        /// </summary>
        protected BACnet_AccessPoint(BACnet_AccessPoint.TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Optional property with tag 245 and display order 39. Every property with
        /// BACnetOptional(true) also has a DisplayName ending in '*', and every required one has no
        /// DisplayName, so a PropertyGrid shows required ones under their plain property name.
        /// RefreshProperties.All makes the grid re-query all properties after this one changes.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("access-alarm-events")]
        [BACnetTag(245)]
        [BACnetOptional(true)]
        [DisplayName("AccessAlarmEvents*")]
        [PropertyOrder(39)]
        [Description(@"BACnet Type = BACnet_ACCESS_POINT_access_alarm_events")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessPointAccessAlarmEvents AccessAlarmEvents
        {
            get
            {
                // Delegates to GetBACnetAccessAlarmEvents, so a grid read and a direct method call
                // go through the same lookup and cast.
                return GetBACnetAccessAlarmEvents();
            }
            set
            {
                // SetBACnetAccessAlarmEvents accepts object, so this typed setter is where the
                // value is narrowed to BACnet_AccessPointAccessAlarmEvents at compile time.
                SetBACnetAccessAlarmEvents(value);
            }
        }

        /// <summary>
        /// Required property (no BACnetOptional, no DisplayName), tag 246, order 32, matching the
        /// false flag on its AddField entry.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("access-doors")]
        [BACnetTag(246)]
        [PropertyOrder(32)]
        [Description(@"BACnet Type = BACnet_ACCESS_POINT_access_doors")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessPointAccessDoors AccessDoors
        {
            get
            {
                // Same forwarding pattern as every getter in this class: no caching, each read
                // calls the Get method afresh.
                return GetBACnetAccessDoors();
            }
            set
            {
                SetBACnetAccessDoors(value);
            }
        }

        /// <summary>
        /// Required property with tag 247 and order 27; the first of the access-event group, whose
        /// orders run 27 to 31 in AddField sequence rather than in tag order.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("access-event")]
        [BACnetTag(247)]
        [PropertyOrder(27)]
        [Description(@"BACnet Type = BACnet_AccessEvent")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessEvent AccessEvent
        {
            get
            {
                return GetBACnetAccessEvent();
            }
            set
            {
                SetBACnetAccessEvent(value);
            }
        }

        /// <summary>
        /// Optional property with tag 248 and order 31. It is the one optional member of the
        /// access-event group; the tag, time and credential next to it are all required.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("access-event-authentication-factor")]
        [BACnetTag(248)]
        [BACnetOptional(true)]
        [DisplayName("AccessEventAuthenticationFactor*")]
        [PropertyOrder(31)]
        [Description(@"BACnet Type = BACnet_AuthenticationFactor")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AuthenticationFactor AccessEventAuthenticationFactor
        {
            get
            {
                return GetBACnetAccessEventAuthenticationFactor();
            }
            set
            {
                SetBACnetAccessEventAuthenticationFactor(value);
            }
        }

        /// <summary>
        /// Required property with tag 249 and order 30. It shares BACnet_DeviceObjectReference with
        /// ZoneFrom and ZoneTo, so a value of that type fits any of the three setters.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("access-event-credential")]
        [BACnetTag(249)]
        [PropertyOrder(30)]
        [Description(@"BACnet Type = BACnet_DeviceObjectReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DeviceObjectReference AccessEventCredential
        {
            get
            {
                return GetBACnetAccessEventCredential();
            }
            set
            {
                SetBACnetAccessEventCredential(value);
            }
        }

        /// <summary>
        /// Required property with tag 322 and order 28. The tag is numerically far from its
        /// neighbours 247 to 250, which shows display order follows AddField position, not tag
        /// value.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("access-event-tag")]
        [BACnetTag(322)]
        [PropertyOrder(28)]
        [Description(@"BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned AccessEventTag
        {
            get
            {
                return GetBACnetAccessEventTag();
            }
            set
            {
                SetBACnetAccessEventTag(value);
            }
        }

        /// <summary>
        /// Required property with tag 250 and order 29; the only property here typed
        /// BACnet_TimeStamp.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("access-event-time")]
        [BACnetTag(250)]
        [PropertyOrder(29)]
        [Description(@"BACnet Type = BACnet_TimeStamp")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimeStamp AccessEventTime
        {
            get
            {
                return GetBACnetAccessEventTime();
            }
            set
            {
                SetBACnetAccessEventTime(value);
            }
        }

        /// <summary>
        /// Optional property with tag 251 and order 40, placed right after AccessAlarmEvents (order
        /// 39) because their AddField entries are adjacent.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("access-transaction-events")]
        [BACnetTag(251)]
        [BACnetOptional(true)]
        [DisplayName("AccessTransactionEvents*")]
        [PropertyOrder(40)]
        [Description(@"BACnet Type = BACnet_ACCESS_POINT_access_transaction_events")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessPointAccessTransactionEvents AccessTransactionEvents
        {
            get
            {
                return GetBACnetAccessTransactionEvents();
            }
            set
            {
                SetBACnetAccessTransactionEvents(value);
            }
        }

        /// <summary>
        /// Optional BACnet_Unsigned with tag 253 and order 26, the last field before the
        /// access-event group in AddField sequence.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("accompaniment-time")]
        [BACnetTag(253)]
        [BACnetOptional(true)]
        [DisplayName("AccompanimentTime*")]
        [PropertyOrder(26)]
        [Description(@"BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned AccompanimentTime
        {
            get
            {
                return GetBACnetAccompanimentTime();
            }
            set
            {
                SetBACnetAccompanimentTime(value);
            }
        }

        /// <summary>
        /// Optional property with tag 0, the same number passed to AddField for
        /// "acked-transitions". Order 42 places it right after EventEnable, which has the same
        /// element type.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("acked-transitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [DisplayName("AckedTransitions*")]
        [PropertyOrder(42)]
        [Description(@"BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            // The getter and setter pair is the only logic here; any validation of the bits would
            // have to live in the Get/Set methods or the base.
            get
            {
                return GetBACnetAckedTransitions();
            }
            set
            {
                SetBACnetAckedTransitions(value);
            }
        }

        /// <summary>
        /// Required BACnet_Unsigned with tag 255 and order 10, listed among the authentication
        /// fields right after AuthenticationStatus (order 9).
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("active-authentication-policy")]
        [BACnetTag(255)]
        [PropertyOrder(10)]
        [Description(@"BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned ActiveAuthenticationPolicy
        {
            get
            {
                return GetBACnetActiveAuthenticationPolicy();
            }
            set
            {
                SetBACnetActiveAuthenticationPolicy(value);
            }
        }

        /// <summary>
        /// Optional property with tag 258 and order 12. It sits between
        /// NumberOfAuthenticationPolicies (11) and AuthenticationPolicyNames (13), mirroring their
        /// AddField order.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("authentication-policy-list")]
        [BACnetTag(258)]
        [BACnetOptional(true)]
        [DisplayName("AuthenticationPolicyList*")]
        [PropertyOrder(12)]
        [Description(@"BACnet Type = BACnet_ACCESS_POINT_authentication_policy_list")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessPointAuthenticationPolicyList AuthenticationPolicyList
        {
            get
            {
                return GetBACnetAuthenticationPolicyList();
            }
            set
            {
                SetBACnetAuthenticationPolicyList(value);
            }
        }

        /// <summary>
        /// Optional property with tag 259 and order 13; its element type
        /// BACnet_AccessPointAuthenticationPolicyNames is registered on its own AddField entry.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("authentication-policy-names")]
        [BACnetTag(259)]
        [BACnetOptional(true)]
        [DisplayName("AuthenticationPolicyNames*")]
        [PropertyOrder(13)]
        [Description(@"BACnet Type = BACnet_ACCESS_POINT_authentication_policy_names")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessPointAuthenticationPolicyNames AuthenticationPolicyNames
        {
            get
            {
                return GetBACnetAuthenticationPolicyNames();
            }
            set
            {
                SetBACnetAuthenticationPolicyNames(value);
            }
        }

        /// <summary>
        /// Required property with tag 260 and order 9, the first field after out-of-service in
        /// AddField sequence.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("authentication-status")]
        [BACnetTag(260)]
        [PropertyOrder(9)]
        [Description(@"BACnet Type = BACnet_AuthenticationStatus")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AuthenticationStatus AuthenticationStatus
        {
            get
            {
                return GetBACnetAuthenticationStatus();
            }
            set
            {
                SetBACnetAuthenticationStatus(value);
            }
        }

        /// <summary>
        /// Required property with tag 261 and order 14, following the two optional policy
        /// properties.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("authorization-mode")]
        [BACnetTag(261)]
        [PropertyOrder(14)]
        [Description(@"BACnet Type = BACnet_AuthorizationMode")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AuthorizationMode AuthorizationMode
        {
            get
            {
                return GetBACnetAuthorizationMode();
            }
            set
            {
                SetBACnetAuthorizationMode(value);
            }
        }

        /// <summary>
        /// Optional BACnet_CharacterString with tag 28. Its order, 4, is the lowest in this class
        /// because "description" is the first AddField entry.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [DisplayName("Description*")]
        [PropertyOrder(4)]
        [Description(@"BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            // Same delegation as the other getters; ProfileName uses the same element type but a
            // separate identifier, so the two never share a value.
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
        /// Optional BACnet_Boolean with tag 354 and order 49. Its AddField entry follows
        /// event-algorithm-inhibit-ref (355), so the higher tag displays first.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-algorithm-inhibit")]
        [BACnetTag(354)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibit*")]
        [PropertyOrder(49)]
        [Description(@"BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit
        {
            get
            {
                return GetBACnetEventAlgorithmInhibit();
            }
            set
            {
                SetBACnetEventAlgorithmInhibit(value);
            }
        }

        /// <summary>
        /// Optional property with tag 355 and order 48, the only property here typed
        /// BACnet_ObjectPropertyReference.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-algorithm-inhibit-ref")]
        [BACnetTag(355)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibitRef*")]
        [PropertyOrder(48)]
        [Description(@"BACnet Type = BACnet_ObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
        {
            get
            {
                return GetBACnetEventAlgorithmInhibitRef();
            }
            set
            {
                SetBACnetEventAlgorithmInhibitRef(value);
            }
        }

        /// <summary>
        /// Optional BACnet_Boolean with tag 353 and order 47, the first of the three
        /// event-algorithm and detection flags in AddField order.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-detection-enable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [DisplayName("EventDetectionEnable*")]
        [PropertyOrder(47)]
        [Description(@"BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            get
            {
                return GetBACnetEventDetectionEnable();
            }
            set
            {
                SetBACnetEventDetectionEnable(value);
            }
        }

        /// <summary>
        /// Optional property with tag 35 and order 41. It shares BACnet_EventTransitionBits with
        /// AckedTransitions, but each reads and writes its own identifier.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-enable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [DisplayName("EventEnable*")]
        [PropertyOrder(41)]
        [Description(@"BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            get
            {
                return GetBACnetEventEnable();
            }
            set
            {
                SetBACnetEventEnable(value);
            }
        }

        /// <summary>
        /// Optional property with tag 351 and order 45, registered directly before
        /// EventMessageTextsConfig (352, order 46).
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-message-texts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTexts*")]
        [PropertyOrder(45)]
        [Description(@"BACnet Type = BACnet_ACCESS_POINT_event_message_texts")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessPointEventMessageTexts EventMessageTexts
        {
            get
            {
                return GetBACnetEventMessageTexts();
            }
            set
            {
                SetBACnetEventMessageTexts(value);
            }
        }

        /// <summary>
        /// Optional property with tag 352 and order 46; its element type is specific to this
        /// object, like the other BACnet_AccessPoint-prefixed types.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-message-texts-config")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(46)]
        [Description(@"BACnet Type = BACnet_ACCESS_POINT_event_message_texts_config")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessPointEventMessageTextsConfig EventMessageTextsConfig
        {
            get
            {
                return GetBACnetEventMessageTextsConfig();
            }
            set
            {
                SetBACnetEventMessageTextsConfig(value);
            }
        }

        /// <summary>
        /// Required property with tag 36 and order 6. Its type, BACnetEventState, is written
        /// without the underscore used by most other types here.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-state")]
        [BACnetTag(36)]
        [PropertyOrder(6)]
        [Description(@"BACnet Type = BACnet_EventState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState
        {
            get
            {
                // Forwards to GetBACnetEventState, which casts to BACnetEventState, so the
                // property type and the cast target must change together.
                return GetBACnetEventState();
            }
            set
            {
                SetBACnetEventState(value);
            }
        }

        /// <summary>
        /// Optional property with tag 130 and order 44, registered between notify-type (order 43)
        /// and event-message-texts (order 45).
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-time-stamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [DisplayName("EventTimeStamps*")]
        [PropertyOrder(44)]
        [Description(@"BACnet Type = BACnet_ACCESS_POINT_event_time_stamps")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessPointEventTimeStamps EventTimeStamps
        {
            get
            {
                return GetBACnetEventTimeStamps();
            }
            set
            {
                SetBACnetEventTimeStamps(value);
            }
        }

        /// <summary>
        /// Optional property with tag 272 and order 19. It follows FailedAttempts (273, order 18),
        /// so here too the smaller tag displays second.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("failed-attempt-events")]
        [BACnetTag(272)]
        [BACnetOptional(true)]
        [DisplayName("FailedAttemptEvents*")]
        [PropertyOrder(19)]
        [Description(@"BACnet Type = BACnet_ACCESS_POINT_failed_attempt_events")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessPointFailedAttemptEvents FailedAttemptEvents
        {
            get
            {
                return GetBACnetFailedAttemptEvents();
            }
            set
            {
                SetBACnetFailedAttemptEvents(value);
            }
        }

        /// <summary>
        /// Optional BACnet_Unsigned with tag 273 and order 18; one of several unrelated fields
        /// sharing the BACnet_Unsigned element type.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("failed-attempts")]
        [BACnetTag(273)]
        [BACnetOptional(true)]
        [DisplayName("FailedAttempts*")]
        [PropertyOrder(18)]
        [Description(@"BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned FailedAttempts
        {
            get
            {
                return GetBACnetFailedAttempts();
            }
            set
            {
                SetBACnetFailedAttempts(value);
            }
        }

        /// <summary>
        /// Optional BACnet_Unsigned with tag 274 and order 21, displayed after MaxFailedAttempts
        /// (order 20) because of AddField order.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("failed-attempts-time")]
        [BACnetTag(274)]
        [BACnetOptional(true)]
        [DisplayName("FailedAttemptsTime*")]
        [PropertyOrder(21)]
        [Description(@"BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned FailedAttemptsTime
        {
            get
            {
                return GetBACnetFailedAttemptsTime();
            }
            set
            {
                SetBACnetFailedAttemptsTime(value);
            }
        }

        /// <summary>
        /// Optional BACnet_Boolean with tag 282 and order 16, directly after VerificationTime
        /// (order 15).
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("lockout")]
        [BACnetTag(282)]
        [BACnetOptional(true)]
        [DisplayName("Lockout*")]
        [PropertyOrder(16)]
        [Description(@"BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean Lockout
        {
            get
            {
                return GetBACnetLockout();
            }
            set
            {
                SetBACnetLockout(value);
            }
        }

        /// <summary>
        /// Optional BACnet_Unsigned with tag 283 and order 17, between Lockout and FailedAttempts.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("lockout-relinquish-time")]
        [BACnetTag(283)]
        [BACnetOptional(true)]
        [DisplayName("LockoutRelinquishTime*")]
        [PropertyOrder(17)]
        [Description(@"BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned LockoutRelinquishTime
        {
            get
            {
                return GetBACnetLockoutRelinquishTime();
            }
            set
            {
                SetBACnetLockoutRelinquishTime(value);
            }
        }

        /// <summary>
        /// Optional BACnet_Unsigned with tag 285 and order 20.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("max-failed-attempts")]
        [BACnetTag(285)]
        [BACnetOptional(true)]
        [DisplayName("MaxFailedAttempts*")]
        [PropertyOrder(20)]
        [Description(@"BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned MaxFailedAttempts
        {
            get
            {
                return GetBACnetMaxFailedAttempts();
            }
            set
            {
                SetBACnetMaxFailedAttempts(value);
            }
        }

        /// <summary>
        /// Optional BACnet_Boolean with tag 287 and order 34, registered right after
        /// priority-for-writing (order 33).
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("muster-point")]
        [BACnetTag(287)]
        [BACnetOptional(true)]
        [DisplayName("MusterPoint*")]
        [PropertyOrder(34)]
        [Description(@"BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean MusterPoint
        {
            get
            {
                return GetBACnetMusterPoint();
            }
            set
            {
                SetBACnetMusterPoint(value);
            }
        }

        /// <summary>
        /// Optional BACnet_Unsigned with tag 17 and order 37. TransactionNotificationClass uses the
        /// same element type under identifier 309, so the two are stored separately.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("notification-class")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [DisplayName("NotificationClass*")]
        [PropertyOrder(37)]
        [Description(@"BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            get
            {
                return GetBACnetNotificationClass();
            }
            set
            {
                SetBACnetNotificationClass(value);
            }
        }

        /// <summary>
        /// Optional property with tag 72 and order 43, the only property here typed
        /// BACnet_NotifyType.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("notify-type")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [DisplayName("NotifyType*")]
        [PropertyOrder(43)]
        [Description(@"BACnet Type = BACnet_NotifyType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            get
            {
                return GetBACnetNotifyType();
            }
            set
            {
                SetBACnetNotifyType(value);
            }
        }

        /// <summary>
        /// Required BACnet_Unsigned with tag 289 and order 11, placed between
        /// ActiveAuthenticationPolicy and AuthenticationPolicyList.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("number-of-authentication-policies")]
        [BACnetTag(289)]
        [PropertyOrder(11)]
        [Description(@"BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NumberOfAuthenticationPolicies
        {
            get
            {
                return GetBACnetNumberOfAuthenticationPolicies();
            }
            set
            {
                SetBACnetNumberOfAuthenticationPolicies(value);
            }
        }

        /// <summary>
        /// Optional BACnet_Boolean with tag 291 and order 25. It is the last of the three occupancy
        /// flags, which are registered in descending tag order 298, 295, 291.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("occupancy-count-adjust")]
        [BACnetTag(291)]
        [BACnetOptional(true)]
        [DisplayName("OccupancyCountAdjust*")]
        [PropertyOrder(25)]
        [Description(@"BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OccupancyCountAdjust
        {
            get
            {
                return GetBACnetOccupancyCountAdjust();
            }
            set
            {
                SetBACnetOccupancyCountAdjust(value);
            }
        }

        /// <summary>
        /// Optional BACnet_Boolean with tag 295 and order 24.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("occupancy-lower-limit-enforced")]
        [BACnetTag(295)]
        [BACnetOptional(true)]
        [DisplayName("OccupancyLowerLimitEnforced*")]
        [PropertyOrder(24)]
        [Description(@"BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OccupancyLowerLimitEnforced
        {
            get
            {
                return GetBACnetOccupancyLowerLimitEnforced();
            }
            set
            {
                SetBACnetOccupancyLowerLimitEnforced(value);
            }
        }

        /// <summary>
        /// Optional BACnet_Boolean with tag 298 and order 23, the first occupancy flag in AddField
        /// sequence.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("occupancy-upper-limit-enforced")]
        [BACnetTag(298)]
        [BACnetOptional(true)]
        [DisplayName("OccupancyUpperLimitEnforced*")]
        [PropertyOrder(23)]
        [Description(@"BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OccupancyUpperLimitEnforced
        {
            get
            {
                return GetBACnetOccupancyUpperLimitEnforced();
            }
            set
            {
                SetBACnetOccupancyUpperLimitEnforced(value);
            }
        }

        /// <summary>
        /// Required BACnet_Boolean with tag 81 and order 8; one of the five required fields
        /// registered right after description.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("out-of-service")]
        [BACnetTag(81)]
        [PropertyOrder(8)]
        [Description(@"BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            get
            {
                return GetBACnetOutOfService();
            }
            set
            {
                SetBACnetOutOfService(value);
            }
        }

        /// <summary>
        /// Required property with tag 88 and order 33, typed with the object-specific
        /// BACnet_AccessPointPriorityForWriting.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("priority-for-writing")]
        [BACnetTag(88)]
        [PropertyOrder(33)]
        [Description(@"BACnet Type = BACnet_ACCESS_POINT_priority_for_writing")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessPointPriorityForWriting PriorityForWriting
        {
            get
            {
                return GetBACnetPriorityForWriting();
            }
            set
            {
                SetBACnetPriorityForWriting(value);
            }
        }

        /// <summary>
        /// Optional BACnet_CharacterString with tag 168. Its order, 51, is the highest here because
        /// "profile-name" is the last AddField entry.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(51)]
        [Description(@"BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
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
        /// Required property with tag 103 and order 7. Its type, BACnetReliability, has no
        /// underscore, like BACnetEventState and BACnetStatusFlags.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("reliability")]
        [BACnetTag(103)]
        [PropertyOrder(7)]
        [Description(@"BACnet Type = BACnetReliability")]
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
        /// Optional BACnet_Boolean with tag 357 and order 50, the second-to-last AddField entry.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(50)]
        [Description(@"BACnet Type = BACnet_Boolean")]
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
        /// Required property with tag 111 and order 5, the second field registered after
        /// description.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("status-flags")]
        [BACnetTag(111)]
        [PropertyOrder(5)]
        [Description(@"BACnet Type = BACnetStatusFlags")]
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
        /// Optional property with tag 307 and order 22, the only property typed
        /// BACnet_AccessThreatLevel.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("threat-level")]
        [BACnetTag(307)]
        [BACnetOptional(true)]
        [DisplayName("ThreatLevel*")]
        [PropertyOrder(22)]
        [Description(@"BACnet Type = BACnet_AccessThreatLevel")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessThreatLevel ThreatLevel
        {
            get
            {
                return GetBACnetThreatLevel();
            }
            set
            {
                SetBACnetThreatLevel(value);
            }
        }

        /// <summary>
        /// Optional BACnet_Unsigned with tag 309 and order 38, registered right after
        /// notification-class (order 37).
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("transaction-notification-class")]
        [BACnetTag(309)]
        [BACnetOptional(true)]
        [DisplayName("TransactionNotificationClass*")]
        [PropertyOrder(38)]
        [Description(@"BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TransactionNotificationClass
        {
            get
            {
                return GetBACnetTransactionNotificationClass();
            }
            set
            {
                SetBACnetTransactionNotificationClass(value);
            }
        }

        /// <summary>
        /// Optional BACnet_Unsigned with tag 326 and order 15, following AuthorizationMode (order
        /// 14).
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("verification-time")]
        [BACnetTag(326)]
        [BACnetOptional(true)]
        [DisplayName("VerificationTime*")]
        [PropertyOrder(15)]
        [Description(@"BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned VerificationTime
        {
            get
            {
                return GetBACnetVerificationTime();
            }
            set
            {
                SetBACnetVerificationTime(value);
            }
        }

        /// <summary>
        /// Optional BACnet_DeviceObjectReference with tag 320 and order 36. Its AddField entry
        /// comes after zone-to, so ZoneTo displays first despite its higher tag.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("zone-from")]
        [BACnetTag(320)]
        [BACnetOptional(true)]
        [DisplayName("ZoneFrom*")]
        [PropertyOrder(36)]
        [Description(@"BACnet Type = BACnet_DeviceObjectReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DeviceObjectReference ZoneFrom
        {
            get
            {
                return GetBACnetZoneFrom();
            }
            set
            {
                SetBACnetZoneFrom(value);
            }
        }

        /// <summary>
        /// Optional BACnet_DeviceObjectReference with tag 321 and order 35.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("zone-to")]
        [BACnetTag(321)]
        [BACnetOptional(true)]
        [DisplayName("ZoneTo*")]
        [PropertyOrder(35)]
        [Description(@"BACnet Type = BACnet_DeviceObjectReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DeviceObjectReference ZoneTo
        {
            get
            {
                return GetBACnetZoneTo();
            }
            set
            {
                SetBACnetZoneTo(value);
            }
        }

        /// <summary>
        /// Passes the AccessAlarmEvents identifier to the inherited GetIndexValue and casts the
        /// result. Going through object lets the cast compile whatever GetIndexValue returns, so a
        /// stored value of another type fails only at run time, with InvalidCastException.
        /// </summary>
        public BACnet_AccessPointAccessAlarmEvents GetBACnetAccessAlarmEvents()
        {
            return (BACnet_AccessPointAccessAlarmEvents)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessAlarmEvents);
        }

        /// <summary>
        /// Same lookup keyed by AccessDoors; the AccessDoors property getter is its caller in this
        /// class.
        /// </summary>
        public BACnet_AccessPointAccessDoors GetBACnetAccessDoors()
        {
            return (BACnet_AccessPointAccessDoors)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessDoors);
        }

        /// <summary>
        /// Looks up the AccessEvent identifier and casts to BACnet_AccessEvent.
        /// </summary>
        public BACnet_AccessEvent GetBACnetAccessEvent()
        {
            return (BACnet_AccessEvent)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessEvent);
        }

        /// <summary>
        /// Keyed by AccessEventAuthenticationFactor. The cast target must stay
        /// BACnet_AuthenticationFactor to match both the property type and the AddField descriptor.
        /// </summary>
        public BACnet_AuthenticationFactor GetBACnetAccessEventAuthenticationFactor()
        {
            return (BACnet_AuthenticationFactor)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessEventAuthenticationFactor);
        }

        /// <summary>
        /// Looks up AccessEventCredential; the result type is shared with GetBACnetZoneFrom and
        /// GetBACnetZoneTo.
        /// </summary>
        public BACnet_DeviceObjectReference GetBACnetAccessEventCredential()
        {
            return (BACnet_DeviceObjectReference)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessEventCredential);
        }

        /// <summary>
        /// Reads the AccessEventTag identifier and casts to BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetAccessEventTag()
        {
            return (BACnet_Unsigned)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessEventTag);
        }

        /// <summary>
        /// Reads AccessEventTime and casts to BACnet_TimeStamp.
        /// </summary>
        public BACnet_TimeStamp GetBACnetAccessEventTime()
        {
            return (BACnet_TimeStamp)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessEventTime);
        }

        /// <summary>
        /// Reads AccessTransactionEvents through the same object-detour cast.
        /// </summary>
        public BACnet_AccessPointAccessTransactionEvents GetBACnetAccessTransactionEvents()
        {
            return (BACnet_AccessPointAccessTransactionEvents)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessTransactionEvents);
        }

        /// <summary>
        /// Reads AccompanimentTime; like every BACnet_Unsigned getter here, only the identifier
        /// differs from its siblings.
        /// </summary>
        public BACnet_Unsigned GetBACnetAccompanimentTime()
        {
            return (BACnet_Unsigned)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccompanimentTime);
        }

        /// <summary>
        /// Reads AckedTransitions and casts to BACnet_EventTransitionBits.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            return (BACnet_EventTransitionBits)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }

        /// <summary>
        /// Reads ActiveAuthenticationPolicy as BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetActiveAuthenticationPolicy()
        {
            return (BACnet_Unsigned)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveAuthenticationPolicy);
        }

        /// <summary>
        /// Reads AuthenticationPolicyList and casts to its object-specific list type.
        /// </summary>
        public BACnet_AccessPointAuthenticationPolicyList GetBACnetAuthenticationPolicyList()
        {
            return (BACnet_AccessPointAuthenticationPolicyList)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AuthenticationPolicyList);
        }

        /// <summary>
        /// Reads AuthenticationPolicyNames and casts to
        /// BACnet_AccessPointAuthenticationPolicyNames.
        /// </summary>
        public BACnet_AccessPointAuthenticationPolicyNames GetBACnetAuthenticationPolicyNames()
        {
            return (BACnet_AccessPointAuthenticationPolicyNames)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AuthenticationPolicyNames);
        }

        /// <summary>
        /// Reads AuthenticationStatus as BACnet_AuthenticationStatus.
        /// </summary>
        public BACnet_AuthenticationStatus GetBACnetAuthenticationStatus()
        {
            return (BACnet_AuthenticationStatus)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AuthenticationStatus);
        }

        /// <summary>
        /// Reads AuthorizationMode as BACnet_AuthorizationMode.
        /// </summary>
        public BACnet_AuthorizationMode GetBACnetAuthorizationMode()
        {
            return (BACnet_AuthorizationMode)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AuthorizationMode);
        }

        /// <summary>
        /// Reads the Description identifier and casts to BACnet_CharacterString.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        /// <summary>
        /// Reads EventAlgorithmInhibit as BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            return (BACnet_Boolean)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }

        /// <summary>
        /// Reads EventAlgorithmInhibitRef as BACnet_ObjectPropertyReference.
        /// </summary>
        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
        {
            return (BACnet_ObjectPropertyReference)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }

        /// <summary>
        /// Reads EventDetectionEnable as BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }

        /// <summary>
        /// Reads EventEnable; same cast target as GetBACnetAckedTransitions.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }

        /// <summary>
        /// Reads EventMessageTexts and casts to its object-specific type.
        /// </summary>
        public BACnet_AccessPointEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_AccessPointEventMessageTexts)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }

        /// <summary>
        /// Reads EventMessageTextsConfig and casts to its object-specific type.
        /// </summary>
        public BACnet_AccessPointEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_AccessPointEventMessageTextsConfig)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        /// <summary>
        /// Reads EventState and casts to BACnetEventState.
        /// </summary>
        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }

        /// <summary>
        /// Reads EventTimeStamps and casts to BACnet_AccessPointEventTimeStamps.
        /// </summary>
        public BACnet_AccessPointEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_AccessPointEventTimeStamps)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }

        /// <summary>
        /// Reads FailedAttemptEvents and casts to its object-specific type.
        /// </summary>
        public BACnet_AccessPointFailedAttemptEvents GetBACnetFailedAttemptEvents()
        {
            return (BACnet_AccessPointFailedAttemptEvents)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FailedAttemptEvents);
        }

        /// <summary>
        /// Reads FailedAttempts as BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetFailedAttempts()
        {
            return (BACnet_Unsigned)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FailedAttempts);
        }

        /// <summary>
        /// Reads FailedAttemptsTime as BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetFailedAttemptsTime()
        {
            return (BACnet_Unsigned)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FailedAttemptsTime);
        }

        /// <summary>
        /// Reads Lockout as BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetLockout()
        {
            return (BACnet_Boolean)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Lockout);
        }

        /// <summary>
        /// Reads LockoutRelinquishTime as BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetLockoutRelinquishTime()
        {
            return (BACnet_Unsigned)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LockoutRelinquishTime);
        }

        /// <summary>
        /// Reads MaxFailedAttempts as BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetMaxFailedAttempts()
        {
            return (BACnet_Unsigned)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxFailedAttempts);
        }

        /// <summary>
        /// Reads MusterPoint as BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetMusterPoint()
        {
            return (BACnet_Boolean)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MusterPoint);
        }

        /// <summary>
        /// Reads NotificationClass as BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }

        /// <summary>
        /// Reads NotifyType as BACnet_NotifyType.
        /// </summary>
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }

        /// <summary>
        /// Reads NumberOfAuthenticationPolicies as BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetNumberOfAuthenticationPolicies()
        {
            return (BACnet_Unsigned)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NumberOfAuthenticationPolicies);
        }

        /// <summary>
        /// Reads OccupancyCountAdjust as BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetOccupancyCountAdjust()
        {
            return (BACnet_Boolean)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyCountAdjust);
        }

        /// <summary>
        /// Reads OccupancyLowerLimitEnforced as BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetOccupancyLowerLimitEnforced()
        {
            return (BACnet_Boolean)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyLowerLimitEnforced);
        }

        /// <summary>
        /// Reads OccupancyUpperLimitEnforced as BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetOccupancyUpperLimitEnforced()
        {
            return (BACnet_Boolean)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyUpperLimitEnforced);
        }

        /// <summary>
        /// Reads OutOfService as BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetOutOfService()
        {
            return (BACnet_Boolean)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }

        /// <summary>
        /// Reads PriorityForWriting and casts to BACnet_AccessPointPriorityForWriting.
        /// </summary>
        public BACnet_AccessPointPriorityForWriting GetBACnetPriorityForWriting()
        {
            return (BACnet_AccessPointPriorityForWriting)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityForWriting);
        }

        /// <summary>
        /// Reads ProfileName as BACnet_CharacterString.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        /// <summary>
        /// Reads Reliability and casts to BACnetReliability.
        /// </summary>
        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        /// <summary>
        /// Reads ReliabilityEvaluationInhibit as BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        /// <summary>
        /// Reads StatusFlags and casts to BACnetStatusFlags.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        /// <summary>
        /// Reads ThreatLevel as BACnet_AccessThreatLevel.
        /// </summary>
        public BACnet_AccessThreatLevel GetBACnetThreatLevel()
        {
            return (BACnet_AccessThreatLevel)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ThreatLevel);
        }

        /// <summary>
        /// Reads TransactionNotificationClass as BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetTransactionNotificationClass()
        {
            return (BACnet_Unsigned)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TransactionNotificationClass);
        }

        /// <summary>
        /// Reads VerificationTime as BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetVerificationTime()
        {
            return (BACnet_Unsigned)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.VerificationTime);
        }

        /// <summary>
        /// Reads ZoneFrom as BACnet_DeviceObjectReference.
        /// </summary>
        public BACnet_DeviceObjectReference GetBACnetZoneFrom()
        {
            return (BACnet_DeviceObjectReference)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ZoneFrom);
        }

        /// <summary>
        /// Reads ZoneTo; the last getter, mirroring GetBACnetZoneFrom with the other identifier.
        /// </summary>
        public BACnet_DeviceObjectReference GetBACnetZoneTo()
        {
            return (BACnet_DeviceObjectReference)(object)this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ZoneTo);
        }

        /// <summary>
        /// Hands aValue to SetIndexValue under the AccessAlarmEvents identifier. This method does
        /// no type check of its own, so only the typed AccessAlarmEvents property narrows the value
        /// at compile time, and a direct caller passing another type is caught only by the cast in
        /// the matching getter.
        /// </summary>
        public void SetBACnetAccessAlarmEvents(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessAlarmEvents, aValue);
        }

        /// <summary>
        /// Writes aValue under AccessDoors; pairs with GetBACnetAccessDoors.
        /// </summary>
        public void SetBACnetAccessDoors(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessDoors, aValue);
        }

        /// <summary>
        /// Writes aValue under AccessEvent.
        /// </summary>
        public void SetBACnetAccessEvent(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessEvent, aValue);
        }

        /// <summary>
        /// Writes aValue under AccessEventAuthenticationFactor.
        /// </summary>
        public void SetBACnetAccessEventAuthenticationFactor(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessEventAuthenticationFactor, aValue);
        }

        /// <summary>
        /// Writes aValue under AccessEventCredential.
        /// </summary>
        public void SetBACnetAccessEventCredential(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessEventCredential, aValue);
        }

        /// <summary>
        /// Writes aValue under AccessEventTag.
        /// </summary>
        public void SetBACnetAccessEventTag(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessEventTag, aValue);
        }

        /// <summary>
        /// Writes aValue under AccessEventTime.
        /// </summary>
        public void SetBACnetAccessEventTime(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessEventTime, aValue);
        }

        /// <summary>
        /// Writes aValue under AccessTransactionEvents.
        /// </summary>
        public void SetBACnetAccessTransactionEvents(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccessTransactionEvents, aValue);
        }

        /// <summary>
        /// Writes aValue under AccompanimentTime.
        /// </summary>
        public void SetBACnetAccompanimentTime(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AccompanimentTime, aValue);
        }

        /// <summary>
        /// Writes aValue under AckedTransitions.
        /// </summary>
        public void SetBACnetAckedTransitions(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        /// <summary>
        /// Writes aValue under ActiveAuthenticationPolicy.
        /// </summary>
        public void SetBACnetActiveAuthenticationPolicy(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveAuthenticationPolicy, aValue);
        }

        /// <summary>
        /// Writes aValue under AuthenticationPolicyList.
        /// </summary>
        public void SetBACnetAuthenticationPolicyList(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AuthenticationPolicyList, aValue);
        }

        /// <summary>
        /// Writes aValue under AuthenticationPolicyNames.
        /// </summary>
        public void SetBACnetAuthenticationPolicyNames(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AuthenticationPolicyNames, aValue);
        }

        /// <summary>
        /// Writes aValue under AuthenticationStatus.
        /// </summary>
        public void SetBACnetAuthenticationStatus(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AuthenticationStatus, aValue);
        }

        /// <summary>
        /// Writes aValue under AuthorizationMode.
        /// </summary>
        public void SetBACnetAuthorizationMode(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AuthorizationMode, aValue);
        }

        /// <summary>
        /// Writes aValue under Description.
        /// </summary>
        public void SetBACnetDescription(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        /// <summary>
        /// Writes aValue under EventAlgorithmInhibit.
        /// </summary>
        public void SetBACnetEventAlgorithmInhibit(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }

        /// <summary>
        /// Writes aValue under EventAlgorithmInhibitRef.
        /// </summary>
        public void SetBACnetEventAlgorithmInhibitRef(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }

        /// <summary>
        /// Writes aValue under EventDetectionEnable.
        /// </summary>
        public void SetBACnetEventDetectionEnable(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        /// <summary>
        /// Writes aValue under EventEnable.
        /// </summary>
        public void SetBACnetEventEnable(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        /// <summary>
        /// Writes aValue under EventMessageTexts.
        /// </summary>
        public void SetBACnetEventMessageTexts(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        /// <summary>
        /// Writes aValue under EventMessageTextsConfig.
        /// </summary>
        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        /// <summary>
        /// Writes aValue under EventState.
        /// </summary>
        public void SetBACnetEventState(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        /// <summary>
        /// Writes aValue under EventTimeStamps.
        /// </summary>
        public void SetBACnetEventTimeStamps(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        /// <summary>
        /// Writes aValue under FailedAttemptEvents.
        /// </summary>
        public void SetBACnetFailedAttemptEvents(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FailedAttemptEvents, aValue);
        }

        /// <summary>
        /// Writes aValue under FailedAttempts.
        /// </summary>
        public void SetBACnetFailedAttempts(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FailedAttempts, aValue);
        }

        /// <summary>
        /// Writes aValue under FailedAttemptsTime.
        /// </summary>
        public void SetBACnetFailedAttemptsTime(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FailedAttemptsTime, aValue);
        }

        /// <summary>
        /// Writes aValue under Lockout.
        /// </summary>
        public void SetBACnetLockout(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Lockout, aValue);
        }

        /// <summary>
        /// Writes aValue under LockoutRelinquishTime.
        /// </summary>
        public void SetBACnetLockoutRelinquishTime(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LockoutRelinquishTime, aValue);
        }

        /// <summary>
        /// Writes aValue under MaxFailedAttempts.
        /// </summary>
        public void SetBACnetMaxFailedAttempts(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxFailedAttempts, aValue);
        }

        /// <summary>
        /// Writes aValue under MusterPoint.
        /// </summary>
        public void SetBACnetMusterPoint(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MusterPoint, aValue);
        }

        /// <summary>
        /// Writes aValue under NotificationClass.
        /// </summary>
        public void SetBACnetNotificationClass(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        /// <summary>
        /// Writes aValue under NotifyType.
        /// </summary>
        public void SetBACnetNotifyType(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        /// <summary>
        /// Writes aValue under NumberOfAuthenticationPolicies.
        /// </summary>
        public void SetBACnetNumberOfAuthenticationPolicies(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NumberOfAuthenticationPolicies, aValue);
        }

        /// <summary>
        /// Writes aValue under OccupancyCountAdjust.
        /// </summary>
        public void SetBACnetOccupancyCountAdjust(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyCountAdjust, aValue);
        }

        /// <summary>
        /// Writes aValue under OccupancyLowerLimitEnforced.
        /// </summary>
        public void SetBACnetOccupancyLowerLimitEnforced(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyLowerLimitEnforced, aValue);
        }

        /// <summary>
        /// Writes aValue under OccupancyUpperLimitEnforced.
        /// </summary>
        public void SetBACnetOccupancyUpperLimitEnforced(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyUpperLimitEnforced, aValue);
        }

        /// <summary>
        /// Writes aValue under OutOfService.
        /// </summary>
        public void SetBACnetOutOfService(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        /// <summary>
        /// Writes aValue under PriorityForWriting.
        /// </summary>
        public void SetBACnetPriorityForWriting(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityForWriting, aValue);
        }

        /// <summary>
        /// Writes aValue under ProfileName.
        /// </summary>
        public void SetBACnetProfileName(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        /// <summary>
        /// Writes aValue under Reliability.
        /// </summary>
        public void SetBACnetReliability(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        /// <summary>
        /// Writes aValue under ReliabilityEvaluationInhibit.
        /// </summary>
        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        /// <summary>
        /// Writes aValue under StatusFlags.
        /// </summary>
        public void SetBACnetStatusFlags(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// Writes aValue under ThreatLevel.
        /// </summary>
        public void SetBACnetThreatLevel(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ThreatLevel, aValue);
        }

        /// <summary>
        /// Writes aValue under TransactionNotificationClass.
        /// </summary>
        public void SetBACnetTransactionNotificationClass(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TransactionNotificationClass, aValue);
        }

        /// <summary>
        /// Writes aValue under VerificationTime.
        /// </summary>
        public void SetBACnetVerificationTime(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.VerificationTime, aValue);
        }

        /// <summary>
        /// Writes aValue under ZoneFrom.
        /// </summary>
        public void SetBACnetZoneFrom(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ZoneFrom, aValue);
        }

        /// <summary>
        /// Writes aValue under ZoneTo, the last of the 48 setters.
        /// </summary>
        public void SetBACnetZoneTo(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ZoneTo, aValue);
        }

        /// <summary>
        /// Field schema for the access-point object. Nested here, it hides AbstractObject.TypeASN1
        /// inside this class, so the unqualified TypeASN1 in AsnType and in the constructor
        /// signature refers to this descriptor.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Passes the class name to the base descriptor first, then registers 48 fields. One
            /// AddField entry exists for each public property, with the same label and number as
            /// that property's BACnetLabel and BACnetTag.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                    // The call order sets display order: each property's PropertyOrder is its
                    // position here plus three. Description is first, so its order is 4;
                    // profile-name is forty-eighth, so 51. The last argument is true exactly where
                    // the property carries BACnetOptional(true).
                    this.AddField("description", 28, (ObjectASN1.TypeASN1)BACnet_CharacterString.AsnType, true);
                    // Required, position 2, order 5. Each element descriptor is passed as
                    // ObjectASN1.TypeASN1, which reads that type's own static AsnType.
                    this.AddField("status-flags", 111, (ObjectASN1.TypeASN1)BACnetStatusFlags.AsnType, false);
                    // Required, position 3, order 6.
                    this.AddField("event-state", 36, (ObjectASN1.TypeASN1)BACnetEventState.AsnType, false);
                    // Required, position 4, order 7.
                    this.AddField("reliability", 103, (ObjectASN1.TypeASN1)BACnetReliability.AsnType, false);
                    // Required, position 5, order 8; the last of the five fields registered after
                    // description.
                    this.AddField("out-of-service", 81, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, false);
                    // Required; begins the authentication block, orders 9 through 14.
                    this.AddField("authentication-status", 260, (ObjectASN1.TypeASN1)BACnet_AuthenticationStatus.AsnType, false);
                    // Required, order 10.
                    this.AddField("active-authentication-policy", 255, (ObjectASN1.TypeASN1)BACnet_Unsigned.AsnType, false);
                    // Required, order 11.
                    this.AddField("number-of-authentication-policies", 289, (ObjectASN1.TypeASN1)BACnet_Unsigned.AsnType, false);
                    // Optional, order 12; it has an object-specific element descriptor.
                    this.AddField("authentication-policy-list", 258, (ObjectASN1.TypeASN1)BACnet_AccessPointAuthenticationPolicyList.AsnType, true);
                    // Optional, order 13.
                    this.AddField("authentication-policy-names", 259, (ObjectASN1.TypeASN1)BACnet_AccessPointAuthenticationPolicyNames.AsnType, true);
                    // Required, order 14, the last required field of the authentication block.
                    this.AddField("authorization-mode", 261, (ObjectASN1.TypeASN1)BACnet_AuthorizationMode.AsnType, false);
                    // Optional, order 15; opens the run of optional lockout and failed-attempt
                    // fields, orders 15 through 21.
                    this.AddField("verification-time", 326, (ObjectASN1.TypeASN1)BACnet_Unsigned.AsnType, true);
                    // Optional, order 16.
                    this.AddField("lockout", 282, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, true);
                    // Optional, order 17.
                    this.AddField("lockout-relinquish-time", 283, (ObjectASN1.TypeASN1)BACnet_Unsigned.AsnType, true);
                    // Optional, order 18. It is registered before failed-attempt-events even
                    // though its number, 273, is the higher of the two.
                    this.AddField("failed-attempts", 273, (ObjectASN1.TypeASN1)BACnet_Unsigned.AsnType, true);
                    // Optional, order 19.
                    this.AddField("failed-attempt-events", 272, (ObjectASN1.TypeASN1)BACnet_AccessPointFailedAttemptEvents.AsnType, true);
                    // Optional, order 20.
                    this.AddField("max-failed-attempts", 285, (ObjectASN1.TypeASN1)BACnet_Unsigned.AsnType, true);
                    // Optional, order 21.
                    this.AddField("failed-attempts-time", 274, (ObjectASN1.TypeASN1)BACnet_Unsigned.AsnType, true);
                    // Optional, order 22.
                    this.AddField("threat-level", 307, (ObjectASN1.TypeASN1)BACnet_AccessThreatLevel.AsnType, true);
                    // Optional, order 23; the three occupancy flags follow in descending number
                    // order.
                    this.AddField("occupancy-upper-limit-enforced", 298, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, true);
                    // Optional, order 24.
                    this.AddField("occupancy-lower-limit-enforced", 295, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, true);
                    // Optional, order 25.
                    this.AddField("occupancy-count-adjust", 291, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, true);
                    // Optional, order 26.
                    this.AddField("accompaniment-time", 253, (ObjectASN1.TypeASN1)BACnet_Unsigned.AsnType, true);
                    // Required, order 27; opens the access-event block, whose only optional member
                    // is the authentication factor.
                    this.AddField("access-event", 247, (ObjectASN1.TypeASN1)BACnet_AccessEvent.AsnType, false);
                    // Required, order 28. Its number, 322, is out of sequence with its neighbours,
                    // yet its position still fixes its display order.
                    this.AddField("access-event-tag", 322, (ObjectASN1.TypeASN1)BACnet_Unsigned.AsnType, false);
                    // Required, order 29.
                    this.AddField("access-event-time", 250, (ObjectASN1.TypeASN1)BACnet_TimeStamp.AsnType, false);
                    // Required, order 30.
                    this.AddField("access-event-credential", 249, (ObjectASN1.TypeASN1)BACnet_DeviceObjectReference.AsnType, false);
                    // Optional, order 31.
                    this.AddField("access-event-authentication-factor", 248, (ObjectASN1.TypeASN1)BACnet_AuthenticationFactor.AsnType, true);
                    // Required, order 32.
                    this.AddField("access-doors", 246, (ObjectASN1.TypeASN1)BACnet_AccessPointAccessDoors.AsnType, false);
                    // Required, order 33; the last required field in the list, so every later
                    // entry passes true.
                    this.AddField("priority-for-writing", 88, (ObjectASN1.TypeASN1)BACnet_AccessPointPriorityForWriting.AsnType, false);
                    // Optional, order 34.
                    this.AddField("muster-point", 287, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, true);
                    // Optional, order 35; registered before zone-from, so ZoneTo displays first.
                    this.AddField("zone-to", 321, (ObjectASN1.TypeASN1)BACnet_DeviceObjectReference.AsnType, true);
                    // Optional, order 36.
                    this.AddField("zone-from", 320, (ObjectASN1.TypeASN1)BACnet_DeviceObjectReference.AsnType, true);
                    // Optional, order 37.
                    this.AddField("notification-class", 17, (ObjectASN1.TypeASN1)BACnet_Unsigned.AsnType, true);
                    // Optional, order 38.
                    this.AddField("transaction-notification-class", 309, (ObjectASN1.TypeASN1)BACnet_Unsigned.AsnType, true);
                    // Optional, order 39.
                    this.AddField("access-alarm-events", 245, (ObjectASN1.TypeASN1)BACnet_AccessPointAccessAlarmEvents.AsnType, true);
                    // Optional, order 40.
                    this.AddField("access-transaction-events", 251, (ObjectASN1.TypeASN1)BACnet_AccessPointAccessTransactionEvents.AsnType, true);
                    // Optional, order 41. Its element descriptor is the same one acked-transitions
                    // uses on the next line.
                    this.AddField("event-enable", 35, (ObjectASN1.TypeASN1)BACnet_EventTransitionBits.AsnType, true);
                    // Optional, order 42, registered with number 0, the same value as its
                    // BACnetTag.
                    this.AddField("acked-transitions", 0, (ObjectASN1.TypeASN1)BACnet_EventTransitionBits.AsnType, true);
                    // Optional, order 43.
                    this.AddField("notify-type", 72, (ObjectASN1.TypeASN1)BACnet_NotifyType.AsnType, true);
                    // Optional, order 44.
                    this.AddField("event-time-stamps", 130, (ObjectASN1.TypeASN1)BACnet_AccessPointEventTimeStamps.AsnType, true);
                    // Optional, order 45.
                    this.AddField("event-message-texts", 351, (ObjectASN1.TypeASN1)BACnet_AccessPointEventMessageTexts.AsnType, true);
                    // Optional, order 46.
                    this.AddField("event-message-texts-config", 352, (ObjectASN1.TypeASN1)BACnet_AccessPointEventMessageTextsConfig.AsnType, true);
                    // Optional, order 47.
                    this.AddField("event-detection-enable", 353, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, true);
                    // Optional, order 48; registered before event-algorithm-inhibit despite its
                    // higher number.
                    this.AddField("event-algorithm-inhibit-ref", 355, (ObjectASN1.TypeASN1)BACnet_ObjectPropertyReference.AsnType, true);
                    // Optional, order 49.
                    this.AddField("event-algorithm-inhibit", 354, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, true);
                    // Optional, order 50.
                    this.AddField("reliability-evaluation-inhibit", 357, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, true);
                    // Optional, order 51, the highest PropertyOrder in the class. Adding a field
                    // after it keeps the plus-three rule only if the new property gets order 52.
                    this.AddField("profile-name", 168, (ObjectASN1.TypeASN1)BACnet_CharacterString.AsnType, true);
            }
        }
    }
}
