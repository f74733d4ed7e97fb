/*
 * Holds the five fields of a confirmed COV notification request as a Sequence and gives typed,
 * named access to them. Each property forwards to a GetBACnet/SetBACnet pair. That pair turns an
 * EnumChoice value into an int index and reaches the child element through the base class's
 * InternalGetIndexValue. The static AsnType descriptor registers the fields with labels, indexes 0
 * to 4 and element types. The public constructor binds each new object to that descriptor, and
 * NewObjectASN1 lets the descriptor build instances of this class. Properties are declared
 * alphabetically, but PropertyOrder and BACnetTag carry the registration order 0 to 4.
 */
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_ConfirmedCovNotificationRequest : Sequence {

        //------------------------------------------------------
        public BACnet_ConfirmedCovNotificationRequest() : this(AsnType) {}
        /// <summary>
        /// Takes the descriptor as a parameter so NewObjectASN1 can pass itself; the public
        /// constructor always passes AsnType.
        /// </summary>
        protected BACnet_ConfirmedCovNotificationRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) {}


        //------------------------------------------------------
        // Properties to access information by labels
        //------------------------------------------------------

        [BACnetLabel("initiatingDeviceIdentifier")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ObjectIdentifier")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ObjectIdentifier InitiatingDeviceIdentifier {
            get        { return GetBACnetInitiatingDeviceIdentifier(); }
            // The setter takes the typed element but forwards it as object, so the element at
            // index 1 receives it through SetValue instead of being replaced.
            set        { SetBACnetInitiatingDeviceIdentifier(value); }
        }

        /// <summary>
        /// RefreshProperties.All makes a property grid re-read every property after this one is
        /// edited; Description shows the BACnet element type.
        /// </summary>
        [BACnetLabel("listOfValues")]
        [BACnetTag(4)]
        [PropertyOrder(4)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ConfirmedCOVNotification_Request_listOfValues")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ConfirmedCovNotificationRequestListOfValues ListOfValues {
            get        { return GetBACnetListOfValues(); }
            set        { SetBACnetListOfValues(value); }
        }

        [BACnetLabel("monitoredObjectIdentifier")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ObjectIdentifier")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ObjectIdentifier MonitoredObjectIdentifier {
            get        { return GetBACnetMonitoredObjectIdentifier(); }
            set        { SetBACnetMonitoredObjectIdentifier(value); }
        }

        [BACnetLabel("subscriberProcessIdentifier")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned32")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned32 SubscriberProcessIdentifier {
            get        { return GetBACnetSubscriberProcessIdentifier(); }
            set        { SetBACnetSubscriberProcessIdentifier(value); }
        }

        [BACnetLabel("timeRemaining")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned TimeRemaining {
            get        { return GetBACnetTimeRemaining(); }
            set        { SetBACnetTimeRemaining(value); }
        }


        //------------------------------------------------------
        // Get methods to access information by index
        //------------------------------------------------------

        public BACnet_ObjectIdentifier GetBACnetInitiatingDeviceIdentifier() {
            // The cast relies on the element at index 1 being a BACnet_ObjectIdentifier, which
            // matches the type registered for index 1 in TypeASN1.
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.InitiatingDeviceIdentifier);
        }

        public BACnet_ConfirmedCovNotificationRequestListOfValues GetBACnetListOfValues() {
            return (BACnet_ConfirmedCovNotificationRequestListOfValues)GetIndexValue(EnumChoice.ListOfValues);
        }

        public BACnet_ObjectIdentifier GetBACnetMonitoredObjectIdentifier() {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.MonitoredObjectIdentifier);
        }

        public BACnet_Unsigned32 GetBACnetSubscriberProcessIdentifier() {
            return (BACnet_Unsigned32)GetIndexValue(EnumChoice.SubscriberProcessIdentifier);
        }

        public BACnet_Unsigned GetBACnetTimeRemaining() {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.TimeRemaining);
        }


        //------------------------------------------------------
        // Set methods to access information by index
        //------------------------------------------------------

        public void SetBACnetInitiatingDeviceIdentifier(object aValue) {
            // No type check is made on aValue here; whether it is accepted is decided by the
            // element's SetValue.
            SetIndexValue(EnumChoice.InitiatingDeviceIdentifier, aValue);
        }

        public void SetBACnetListOfValues(object aValue) {
            SetIndexValue(EnumChoice.ListOfValues, aValue);
        }

        public void SetBACnetMonitoredObjectIdentifier(object aValue) {
            SetIndexValue(EnumChoice.MonitoredObjectIdentifier, aValue);
        }

        public void SetBACnetSubscriberProcessIdentifier(object aValue) {
            SetIndexValue(EnumChoice.SubscriberProcessIdentifier, aValue);
        }

        public void SetBACnetTimeRemaining(object aValue) {
            SetIndexValue(EnumChoice.TimeRemaining, aValue);
        }


        //------------------------------------------------------
        // Custom implementation below this point
        //------------------------------------------------------

        public ObjectASN1 GetIndexValue(EnumChoice aIndex) {
            // Casting the uint-based EnumChoice to int gives the base-class index;
            // EnumChoice.TimeRemaining, for example, becomes 3 and reaches the field registered as
            // timeRemaining.
            return InternalGetIndexValue((int)aIndex);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue) {
            // Writes through the element already at that index, so the Sequence keeps the same
            // child object and only its value changes.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }


        //------------------------------------------------------
        // Static declaration
        //------------------------------------------------------

        public static readonly TypeASN1 AsnType = new TypeASN1("ConfirmedCOVNotification-Request");
        /// <summary>
        /// Descriptor for this sequence; one instance, AsnType, is built in a static field and
        /// shared by every object made with the public constructor.
        /// </summary>
        public class TypeASN1 : Sequence.TypeASN1 {
            public TypeASN1(string aClassName) : base(aClassName) {
                // Each AddField gives the label, the index used by EnumChoice, the element's
                // descriptor and a flag. All five here pass false, and none of the properties
                // carries BACnetOptional. Indexes must stay equal to the EnumChoice values and
                // BACnetTag attributes.
                AddField("subscriberProcessIdentifier", 0,  BACnet_Unsigned32.AsnType, false);
                AddField("initiatingDeviceIdentifier", 1,  BACnet_ObjectIdentifier.AsnType, false);
                AddField("monitoredObjectIdentifier", 2,  BACnet_ObjectIdentifier.AsnType, false);
                AddField("timeRemaining", 3,  BACnet_Unsigned.AsnType, false);
                AddField("listOfValues", 4,  BACnet_ConfirmedCovNotificationRequestListOfValues.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1() {
                // Returns a new instance tied to this descriptor, so objects created from it are
                // of this class and expose the typed accessors.
                return new BACnet_ConfirmedCovNotificationRequest(this);
            }
        }


        //------------------------------------------------------
        // Enumeration of indexes of all properties (not including custom get/set methods)
        //------------------------------------------------------

        public enum EnumChoice : uint {
            /// <summary>
            /// Values must equal the indexes given to AddField; renumbering one without the other
            /// sends a getter to the wrong field.
            /// </summary>
            SubscriberProcessIdentifier = 0,
            InitiatingDeviceIdentifier = 1,
            MonitoredObjectIdentifier = 2,
            TimeRemaining = 3,
            ListOfValues = 4
        }
    }
}
