using System;
using System.ComponentModel;
using System.Linq;

namespace  BACnetDataModel  
{ 
    /// <summary>
    /// One subscription entry: the monitored object identifier at tag 0 and ListOfCovReferences at
    /// tag 1. Both fields are required.
    /// </summary>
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

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // EnumChoice values are field positions. They must follow the AddField order in
            // TypeASN1.
            return InternalGetIndexValue((int)aIndex);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Sets the value on the existing field object rather than replacing it, so the
            // declared field type is kept.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        #region index 0 Methods

   		public BACnet_ObjectIdentifier GetBACnetMonitoredObjectIdentifier()
        {
            // The cast holds only while the field at position 0 is registered as
            // BACnet_ObjectIdentifier.
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.MonitoredObjectIdentifier);
        }

        public void SetBACnetMonitoredObjectIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.MonitoredObjectIdentifier, aValue);
        }

        #endregion

        #region index 1 Methods

   		public BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElement GetBACnetListOfCovReferences()
        {
            // The cast mirrors the type passed to AddField for position 1. Change both together.
            return (BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElement)GetIndexValue(EnumChoice.ListOfCovReferences);
        }

        public void SetBACnetListOfCovReferences(object aValue)
        {
            SetIndexValue(EnumChoice.ListOfCovReferences, aValue);
        }

        #endregion

        #region index 0 Methods

        /// <summary>
        /// The tag and PropertyOrder must stay equal to the AddField tag and EnumChoice value for
        /// this field.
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

        /// <summary>
        /// Tag 1 and order 1 must stay in step with the second AddField and
        /// EnumChoice.ListOfCovReferences.
        /// </summary>
        [BACnetLabelAttribute("ListOfCovReferences")]
        [BACnetTagAttribute(1)]
    	[PropertyOrder(1)]
        [Description("BACnet Type = BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElement")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElement ListOfCovReferences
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
        /// These numbers serve both as positions for InternalGetIndexValue and as context tags.
        /// </summary>
        public enum EnumChoice: uint
        {
            MonitoredObjectIdentifier = 0,
            ListOfCovReferences = 1,
        }

        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetCOVMultipleSubscription.list-of-cov-subscription-specifications_element");

        #region ' TypeASN.1 class '

        public class TypeASN1 : Sequence.TypeASN1
        {
            #region ' Constructors '

            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Fields are registered in position order, and false marks each as required.
                AddField("MonitoredObjectIdentifier", 0, BACnet_ObjectIdentifier.AsnType, false);
                AddField("ListOfCovReferences", 1, BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElement.AsnType, false);
            }

            #endregion

            #region ' Methods '

            public override ObjectASN1 NewObjectASN1()
            {
                // Factory that creates instances bound to this description.
                return new BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElement(this);
            }

            #endregion
        }

        #endregion
    }
}
