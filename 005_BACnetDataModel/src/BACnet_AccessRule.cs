/*
 * Represents a BACnetAccessRule record of five tagged fields. The nested descriptor registers each
 * field with its name, context tag, field descriptor and optional flag. Each typed property goes
 * through a Get/Set pair that turns an EnumChoice member into the integer index passed to
 * InternalGetIndexValue. Reads cast the stored field object to its concrete type, while writes
 * hand the value to that existing field object's SetValue. The attributes on the properties supply
 * labels, tags and display order to property-grid editors.
 */
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetAccessRule
    ///       SEQUENCE {
    ///               time-range-specifier   [0] ENUMERATED {
    ///                   specified   (0),
    ///                   always      (1)
    ///               },
    ///               time-range             [1] BACnetDeviceObjectPropertyReference OPTIONAL,
    ///               location-specifier     [2] ENUMERATED {
    ///                   specified  (0),
    ///                   all        (1)
    ///               },
    ///               location               [3] BACnetDeviceObjectReference OPTIONAL,
    ///               enable                 [4] BOOLEAN
    ///               }
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessRule : Sequence
    {
        /// <summary>
        /// Member values serve as field indices and equal the tag numbers in the AddField calls
        /// below, so the two must stay in step.
        /// </summary>
        public enum EnumChoice : uint
        {
            TimeRangeSpecifier = 0,
            TimeRange = 1,
            LocationSpecifier = 2,
            Location = 3,
            Enable = 4
        }

        #region Properties

        /// <summary>
        /// Tag 0 here must match the tag in AddField. RefreshProperties.All makes a property grid
        /// re-read every property after this one changes.
        /// </summary>
        [BACnetLabel("TimeRangeSpecifier")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_AccessRule_timeRangeSpecifier")]
        [RefreshProperties(RefreshProperties.All)]

        public BACnet_AccessRuleTimeRangeSpecifier TimeRangeSpecifier
        {
            get { return (GetBACnetTimeRangeSpecifier()); }
            // The setter passes the value on through the object-typed SetBACnetTimeRangeSpecifier,
            // so it writes into the existing field.
            set { SetBACnetTimeRangeSpecifier(value); }
        }


        /// <summary>
        /// Optional field: BACnetOptional(true) and the asterisk in DisplayName match the true flag
        /// in its AddField call.
        /// </summary>
        [BACnetLabel("TimeRange")]
        [BACnetTag(1)]
        [BACnetOptional(true)]
        [DisplayName("TimeRange*")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_DeviceObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]

        public BACnet_DeviceObjectPropertyReference TimeRange
        {
            get { return (GetBACnetTimeRange()); }
            set { SetBACnetTimeRange(value); }
        }


        [BACnetLabel("LocationSpecifier")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_AccessRule_locationSpecifier")]
        [RefreshProperties(RefreshProperties.All)]

        public BACnet_AccessRuleLocationSpecifier LocationSpecifier
        {
            get { return (GetBACnetLocationSpecifier()); }
            set { SetBACnetLocationSpecifier(value); }
        }


        /// <summary>
        /// Optional like TimeRange, with the same attribute pattern and tag 3.
        /// </summary>
        [BACnetLabel("Location")]
        [BACnetTag(3)]
        [BACnetOptional(true)]
        [DisplayName("Location*")]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_DeviceObjectReference")]
        [RefreshProperties(RefreshProperties.All)]

        public BACnet_DeviceObjectReference Location
        {
            get { return (GetBACnetLocation()); }
            set { SetBACnetLocation(value); }
        }


        /// <summary>
        /// Required boolean at tag 4, the last field in both the enum and the AddField order.
        /// </summary>
        [BACnetLabel("Enable")]
        [BACnetTag(4)]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]

        public BACnet_Boolean Enable
        {
            get { return (GetBACnetEnable()); }
            set { SetBACnetEnable(value); }
        }

        #endregion

        #region Public Methods
        #region TypeASN1
        /// <summary>
        /// Built once, when the class is first used; every record made by the public constructor
        /// shares it.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAccessRule");
        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Fields are registered in tag order 0 to 4. The final flag marks a field optional
                // and is true only for TimeRange and Location.
                AddField("TimeRangeSpecifier", 0, BACnet_AccessRuleTimeRangeSpecifier.AsnType, false);
                AddField("TimeRange", 1, BACnet_DeviceObjectPropertyReference.AsnType, true);
                AddField("LocationSpecifier", 2, BACnet_AccessRuleLocationSpecifier.AsnType, false);
                AddField("Location", 3, BACnet_DeviceObjectReference.AsnType, true);
                AddField("Enable", 4, BACnet_Boolean.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessRule(this);
            }
        }
        #endregion
        #region Constructor Methods

        public BACnet_AccessRule()
            : this(AsnType)
        {

        }

        protected BACnet_AccessRule(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }


        #endregion

        #region Get/Set EnumChoice
        /// <summary>
        /// Converts the member to an integer for the base lookup; for example, EnumChoice.Location
        /// becomes index 3.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        /// <summary>
        /// Stores nothing itself. It calls SetValue on the field object already at that index, so
        /// that field's type decides how aValue is taken.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
        #endregion
        #region Get/Set TimeRangeSpecifier
        // Enumerated
        public BACnet_AccessRuleTimeRangeSpecifier GetBACnetTimeRangeSpecifier()
        {
            // The direct cast throws InvalidCastException if the stored object is of another type;
            // a null result stays null.
            return ((BACnet_AccessRuleTimeRangeSpecifier)GetIndexValue(EnumChoice.TimeRangeSpecifier));
        }

        public void SetBACnetTimeRangeSpecifier(object aValue)
        {
            SetIndexValue(EnumChoice.TimeRangeSpecifier, aValue);
        }
        #endregion
        #region Get/Set TimeRange
        // BACnetDeviceObjectPropertyReference
        public BACnet_DeviceObjectPropertyReference GetBACnetTimeRange()
        {
            return ((BACnet_DeviceObjectPropertyReference)GetIndexValue(EnumChoice.TimeRange));
        }

        /// <summary>
        /// Takes object rather than BACnet_DeviceObjectPropertyReference, so any input the field's
        /// SetValue accepts can be passed.
        /// </summary>
        public void SetBACnetTimeRange(object aValue)
        {
            SetIndexValue(EnumChoice.TimeRange, aValue);
        }
        #endregion
        #region Get/Set LocationSpecifier
        // Enumerated
        public BACnet_AccessRuleLocationSpecifier GetBACnetLocationSpecifier()
        {
            return ((BACnet_AccessRuleLocationSpecifier)GetIndexValue(EnumChoice.LocationSpecifier));
        }

        public void SetBACnetLocationSpecifier(object aValue)
        {
            SetIndexValue(EnumChoice.LocationSpecifier, aValue);
        }
        #endregion
        #region Get/Set Location
        // BACnetDeviceObjectReference
        public BACnet_DeviceObjectReference GetBACnetLocation()
        {
            // Location is optional, so callers should expect whatever the lookup holds for an
            // absent field.
            return ((BACnet_DeviceObjectReference)GetIndexValue(EnumChoice.Location));
        }

        public void SetBACnetLocation(object aValue)
        {
            SetIndexValue(EnumChoice.Location, aValue);
        }
        #endregion
        #region Get/Set Enable
        // BACnetBoolean
        public BACnet_Boolean GetBACnetEnable()
        {
            return ((BACnet_Boolean)GetIndexValue(EnumChoice.Enable));
        }

        public void SetBACnetEnable(object aValue)
        {
            SetIndexValue(EnumChoice.Enable, aValue);
        }
        #endregion
        #endregion
    }
}
