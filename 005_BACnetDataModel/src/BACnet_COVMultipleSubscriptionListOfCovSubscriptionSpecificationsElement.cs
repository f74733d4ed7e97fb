/*
 * Describes one entry of a COV multiple subscription's specification list, along with the two
 * types nested under it. The entry is a Sequence of a monitored object identifier (number 0) and a
 * list of COV references (number 1). That list is a SequenceOf whose elements are Sequences of a
 * monitored property (0), an optional COV increment (1) and a timestamped flag (2). Each level has
 * a static AsnType descriptor that registers its fields or element type and creates instances
 * through NewObjectASN1. Each typed property reaches its field through an EnumChoice overload that
 * casts the enum to int for InternalGetIndexValue.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace  BACnetDataModel  
{ 
    public  class BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElement : Sequence
    {
        #region ' Contructors '

        public BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElement()
            : this(AsnType)
        {
        }

        protected BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElement(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        /// <summary>
        /// Example: ListOfCovReferences casts to 1, so the call becomes InternalGetIndexValue(1).
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Updates the existing field object in place through its own SetValue; if
        /// InternalGetIndexValue returned null, this would throw NullReferenceException.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        #region index 0 Methods

   		/// <summary>
   		/// Direct cast: a value of another type at number 0 throws InvalidCastException.
   		/// </summary>
   		public BACnet_ObjectIdentifier GetBACnetMonitoredObjectIdentifier()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.MonitoredObjectIdentifier);
        }

        public void SetBACnetMonitoredObjectIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.MonitoredObjectIdentifier, aValue);
        }

        #endregion

        #region index 1 Methods

   		public BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferences GetBACnetListOfCovReferences()
        {
            return (BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferences)GetIndexValue(EnumChoice.ListOfCovReferences);
        }

        public void SetBACnetListOfCovReferences(object aValue)
        {
            SetIndexValue(EnumChoice.ListOfCovReferences, aValue);
        }

        #endregion

        #region index 0 Methods

        /// <summary>
        /// Tag 0 and PropertyOrder 0 place the identifier first, and RefreshProperties.All makes a
        /// property grid reread every property after a set.
        /// </summary>
        [BACnetLabelAttribute("MonitoredObjectIdentifier")]
        [BACnetTagAttribute(0)]
    	[PropertyOrder(0)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier MonitoredObjectIdentifier
        {
            get
            {
                return GetBACnetMonitoredObjectIdentifier();
            }
            set
            {
                SetBACnetMonitoredObjectIdentifier(value);
            }
        }

        #endregion

        #region index 1 Methods

        [BACnetLabelAttribute("ListOfCovReferences")]
        [BACnetTagAttribute(1)]
    	[PropertyOrder(1)]
        [Description("BACnet Type = BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferences")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferences ListOfCovReferences
        {
            get
            {
                return GetBACnetListOfCovReferences();
            }
            set
            {
                SetBACnetListOfCovReferences(value);
            }
        }

        #endregion

        /// <summary>
        /// These numbers match the AddField calls and BACnetTag attributes; the getters and setters
        /// pass them to InternalGetIndexValue.
        /// </summary>
        public enum EnumChoice: uint
        {
            MonitoredObjectIdentifier = 0,
            ListOfCovReferences = 1,
        }

        #endregion

        /// <summary>
        /// Built when the class is first used; its constructor reads the reference list's AsnType,
        /// which in turn reads the reference element's, so those static fields are initialised
        /// first.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetCOVMultipleSubscription.list-of-cov-subscription-specifications_element");

        #region ' TypeASN.1 class '

        public class TypeASN1 : Sequence.TypeASN1
        {
            #region ' Constructors '

            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                AddField("MonitoredObjectIdentifier", 0, BACnet_ObjectIdentifier.AsnType, false);
                // The field type is the list class below, so field 1 holds a list of reference
                // elements rather than a single one.
                AddField("ListOfCovReferences", 1, BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferences.AsnType, false);
            }

            #endregion

            #region ' Methods '

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElement(this);
            }

            #endregion
        }

        #endregion
    }

    /// <summary>
    /// The list-of-cov-references field of a subscription entry: a list of
    /// BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferencesElement.
    /// </summary>
    public class BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferences : SequenceOf
    {
        /// <summary>
        /// This descriptor is shared by all default-constructed lists and uses the reference
        /// element class as its element type.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetCOVMultipleSubscription.list-of-cov-subscription-specifications_element.list-of-cov-references");
        public BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferences() : this(AsnType) {}
        protected BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferences(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        /// <summary>
        /// Uses as rather than a cast, so an element of another type comes back as null instead of
        /// throwing, and callers must check for null.
        /// </summary>
        public BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferencesElement GetBACnetElement(uint aIndex) { return GetIndexValue(aIndex) as BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferencesElement; }

        /// <summary>
        /// The new modifier marks that this nested TypeASN1 hides the one inherited from
        /// SequenceOf.
        /// </summary>
        new public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Passes null as a third argument after the element type, which the other SequenceOf
            /// descriptors here do not pass.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferencesElement.AsnType, null) {}

            /// <summary>
            /// Creates a list bound to this descriptor for code that has only the TypeASN1.
            /// </summary>
            public override ObjectASN1 NewObjectASN1() { return new BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferences(this); }
        }
    }

    /// <summary>
    /// One COV reference: the monitored property at tag 0, the optional COV increment at tag 1 and
    /// the timestamped flag at tag 2.
    /// </summary>
    public class BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferencesElement : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetCOVMultipleSubscription.list-of-cov-subscription-specifications_element.list-of-cov-references_element");
        public BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferencesElement() : this(AsnType) {}
        protected BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferencesElement(TypeASN1 aTypeASN1) : base(aTypeASN1) {}

        /// <summary>
        /// These numbers double as the tags and AddField numbers below, and the accessors pass them
        /// to InternalGetIndexValue.
        /// </summary>
        public enum EnumChoice : uint
        {
            MonitoredProperty = 0,
            CovIncrement = 1,
            Timestamped = 2,
        }

        [BACnetLabel("MonitoredProperty")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_PropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_PropertyReference MonitoredProperty { get { return GetBACnetMonitoredProperty(); } set { SetBACnetMonitoredProperty(value); } }

        /// <summary>
        /// BACnetOptional(true) and the trailing star in the display name match the true passed for
        /// this field to AddField.
        /// </summary>
        [BACnetLabel("CovIncrement")]
        [BACnetTag(1)]
        [BACnetOptional(true)]
        [DisplayName("CovIncrement*")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real CovIncrement { get { return GetBACnetCovIncrement(); } set { SetBACnetCovIncrement(value); } }

        [BACnetLabel("Timestamped")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean Timestamped { get { return GetBACnetTimestamped(); } set { SetBACnetTimestamped(value); } }

        /// <summary>
        /// Each getter casts directly, so a field of an unexpected type throws
        /// InvalidCastException.
        /// </summary>
        public BACnet_PropertyReference GetBACnetMonitoredProperty() { return (BACnet_PropertyReference)GetIndexValue(EnumChoice.MonitoredProperty); }
        public BACnet_Real GetBACnetCovIncrement() { return (BACnet_Real)GetIndexValue(EnumChoice.CovIncrement); }
        public BACnet_Boolean GetBACnetTimestamped() { return (BACnet_Boolean)GetIndexValue(EnumChoice.Timestamped); }
        /// <summary>
        /// The setters write through SetIndexValue, so the field's own SetValue decides how aValue
        /// is taken.
        /// </summary>
        public void SetBACnetMonitoredProperty(object aValue) { SetIndexValue(EnumChoice.MonitoredProperty, aValue); }
        public void SetBACnetCovIncrement(object aValue) { SetIndexValue(EnumChoice.CovIncrement, aValue); }
        public void SetBACnetTimestamped(object aValue) { SetIndexValue(EnumChoice.Timestamped, aValue); }

        /// <summary>
        /// Example: Timestamped casts to 2, so the call becomes InternalGetIndexValue(2).
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Fetches the field and calls its SetValue, leaving the field object itself in place.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        public class TypeASN1 : Sequence.TypeASN1
        {
            /// <summary>
            /// Fields are added in number order 0, 1, 2, matching EnumChoice.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("MonitoredProperty", 0, BACnet_PropertyReference.AsnType, false);
                // True marks the increment as the optional field, in line with its BACnetOptional
                // attribute; the other two fields pass false.
                AddField("CovIncrement", 1, BACnet_Real.AsnType, true);
                AddField("Timestamped", 2, BACnet_Boolean.AsnType, false);
            }

            /// <summary>
            /// Creates an element bound to this descriptor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1() { return new BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElementListOfCovReferencesElement(this); }
        }
    }
}
