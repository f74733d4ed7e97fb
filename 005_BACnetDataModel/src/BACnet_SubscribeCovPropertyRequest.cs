/*
 * Models the SubscribeCOVProperty request as a six-field Sequence, with one ObjectASN1 child per
 * field built from the types registered in TypeASN1. Each field has a typed property for
 * property-grid editing that forwards to a Get/Set pair. That pair uses GetIndexValue and
 * SetIndexValue with the field's EnumChoice position. Getters cast the child to the type
 * registered at that position, and setters hand the value to the existing child's SetValue, so
 * conversion rules come from the field types. There is no SetValue override, so whole-object input
 * is handled entirely by the base Sequence.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel {
    // BACnetSubscribeCOVPropertyRequest ::= SEQUENCE {
    //         subscriber-process-identifier               [0] Unsigned32,
    //         monitored-object-identifier                 [1] BACnetObjectIdentifier,
    //         issue-confirmed-notifications               [2] BOOLEAN OPTIONAL,
    //         lifetime                                    [3] Unsigned OPTIONAL,
    //         monitored-property-identifier           [4] BACnetPropertyReference,
    //         cov-increment                           [5] REAL OPTIONAL
    // }
    public class BACnet_SubscribeCovPropertyRequest : Sequence {
        public static readonly TypeASN1 AsnType = new TypeASN1("SubscribeCOVProperty-Request");

        public BACnet_SubscribeCovPropertyRequest()
          : this(AsnType) { }

        protected BACnet_SubscribeCovPropertyRequest(TypeASN1 aTypeASN1)
          : base(aTypeASN1) { }

        //
        // EnumChoice
        //
        public enum EnumChoice : uint {
            /// <summary>
            /// Positions follow the AddField order and here also equal the context tags 0 to 5. A
            /// new field needs a matching enum value, AddField call and property, or the getters'
            /// casts will land on the wrong child.
            /// </summary>
            SubscriberProcessIdentifier = 0,
            MonitoredObjectIdentifier = 1,
            IssueConfirmedNotifications = 2,
            Lifetime = 3,
            MonitoredPropertyIdentifier = 4,
            CovIncrement = 5,
        }

        //
        // TypeASN1
        //
        public class TypeASN1 : Sequence.TypeASN1 {
            public TypeASN1(string aClassName)
              : base(aClassName) {
                // The last argument is true exactly for the fields that the ASN.1 text lists as
                // OPTIONAL and that the properties mark with BACnetOptional(true): confirmed
                // notifications, lifetime and COV increment.
                AddField("SubscriberProcessIdentifier", 0, BACnet_Unsigned32.AsnType, false);
                AddField("MonitoredObjectIdentifier", 1, BACnet_ObjectIdentifier.AsnType, false);
                AddField("IssueConfirmedNotifications", 2, BACnet_Boolean.AsnType, true);
                AddField("Lifetime", 3, BACnet_Unsigned.AsnType, true);
                AddField("MonitoredPropertyIdentifier", 4, BACnet_PropertyReference.AsnType, false);
                AddField("CovIncrement", 5, BACnet_Real.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1() {
                return new BACnet_SubscribeCovPropertyRequest(this);
            }
        }

        /// <summary>
        /// The enum is converted through uint to int, the index form InternalGetIndexValue takes;
        /// for example, Lifetime becomes 3, the fourth child.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex) {
            return InternalGetIndexValue((int)(uint)(aIndex));
        }

        /// <summary>
        /// The existing child at that position is asked to take the value, so, for example, a value
        /// given for Lifetime is handled by the current BACnet_Unsigned child's SetValue instead of
        /// replacing that child.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue) {
            InternalGetIndexValue((int)(uint)(aIndex)).SetValue(aValue);
        }

        //
        // SubscriberProcessIdentifier
        //
        [BACnetLabel("SubscriberProcessIdentifier")]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 SubscriberProcessIdentifier {
            // RefreshProperties.All asks a property grid to re-read every property after an edit
            // here, and PropertyOrder fixes this property's place among the six.
            get { return GetBACnetSubscriberProcessIdentifier(); }
            set { SetBACnetSubscriberProcessIdentifier(value); }
        }

        public BACnet_Unsigned32 GetBACnetSubscriberProcessIdentifier() {
            return (BACnet_Unsigned32)GetIndexValue(EnumChoice.SubscriberProcessIdentifier);
        }

        public void SetBACnetSubscriberProcessIdentifier(object aValue) {
            SetIndexValue(EnumChoice.SubscriberProcessIdentifier, aValue);
        }

        //
        // MonitoredObjectIdentifier
        //
        [BACnetLabel("MonitoredObjectIdentifier")]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier MonitoredObjectIdentifier {
            get { return GetBACnetMonitoredObjectIdentifier(); }
            set { SetBACnetMonitoredObjectIdentifier(value); }
        }

        public BACnet_ObjectIdentifier GetBACnetMonitoredObjectIdentifier() {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.MonitoredObjectIdentifier);
        }

        public void SetBACnetMonitoredObjectIdentifier(object aValue) {
            SetIndexValue(EnumChoice.MonitoredObjectIdentifier, aValue);
        }

        //
        // IssueConfirmedNotifications
        //
        [BACnetLabel("IssueConfirmedNotifications")]
        [Description("BACnet Type = BACnet_Boolean")]
        [BACnetTag(2)]
        [BACnetOptional(true)]
        [DisplayName("IssueConfirmedNotifications*")]
        [PropertyOrder(2)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean IssueConfirmedNotifications {
            get { return GetBACnetIssueConfirmedNotifications(); }
            set { SetBACnetIssueConfirmedNotifications(value); }
        }

        /// <summary>
        /// Optional fields also get a "*" DisplayName to mark them in the property grid; the getter
        /// itself works like those of the required fields and returns whatever child is stored.
        /// </summary>
        public BACnet_Boolean GetBACnetIssueConfirmedNotifications() {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.IssueConfirmedNotifications);
        }

        public void SetBACnetIssueConfirmedNotifications(object aValue) {
            SetIndexValue(EnumChoice.IssueConfirmedNotifications, aValue);
        }

        //
        // Lifetime
        //
        [BACnetLabel("Lifetime")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [BACnetTag(3)]
        [BACnetOptional(true)]
        [DisplayName("Lifetime*")]
        [PropertyOrder(3)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned Lifetime {
            get { return GetBACnetLifetime(); }
            set { SetBACnetLifetime(value); }
        }

        public BACnet_Unsigned GetBACnetLifetime() {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.Lifetime);
        }

        public void SetBACnetLifetime(object aValue) {
            SetIndexValue(EnumChoice.Lifetime, aValue);
        }

        //
        // MonitoredPropertyIdentifier
        //
        [BACnetLabel("MonitoredPropertyIdentifier")]
        [Description("BACnet Type = BACnet_PropertyReference")]
        [BACnetTag(4)]
        [PropertyOrder(4)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        public BACnet_PropertyReference MonitoredPropertyIdentifier {
            get { return GetBACnetMonitoredPropertyIdentifier(); }
            set { SetBACnetMonitoredPropertyIdentifier(value); }
        }

        public BACnet_PropertyReference GetBACnetMonitoredPropertyIdentifier() {
            // This required field comes after two optional ones, yet its position 4 and tag 4
            // still line up because positions follow the AddField order.
            return (BACnet_PropertyReference)GetIndexValue(EnumChoice.MonitoredPropertyIdentifier);
        }

        public void SetBACnetMonitoredPropertyIdentifier(object aValue) {
            SetIndexValue(EnumChoice.MonitoredPropertyIdentifier, aValue);
        }

        //
        // CovIncrement
        //
        [BACnetLabel("CovIncrement")]
        [Description("BACnet Type = BACnet_Real")]
        [BACnetTag(5)]
        [BACnetOptional(true)]
        [DisplayName("CovIncrement*")]
        [PropertyOrder(5)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        public BACnet_Real CovIncrement {
            get { return GetBACnetCovIncrement(); }
            set { SetBACnetCovIncrement(value); }
        }

        /// <summary>
        /// The COV increment is stored as a BACnet_Real and, although optional, is cast and
        /// returned the same way as the required fields.
        /// </summary>
        public BACnet_Real GetBACnetCovIncrement() {
            return (BACnet_Real)GetIndexValue(EnumChoice.CovIncrement);
        }

        /// <summary>
        /// The value goes to the BACnet_Real child's SetValue, so that type decides which inputs
        /// are accepted.
        /// </summary>
        public void SetBACnetCovIncrement(object aValue) {
            SetIndexValue(EnumChoice.CovIncrement, aValue);
        }
    }
}
