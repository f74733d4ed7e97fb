/*
 * Models the CreateObject request as a sequence of an object specifier and an optional list of
 * initial property values. Building the static AsnType registers both fields with the descriptors
 * of their own classes, which forces those classes' static descriptors to be created first.
 * Properties, typed getters and setters all funnel into GetIndexValue and SetIndexValue, keyed by
 * EnumChoice positions 0 and 1.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// CreateObject-Request ::= SEQUENCE
    /// </summary>
    public class BACnet_CreateObjectRequest : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("CreateObject-Request");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("objectSpecifier", 0, BACnet_CreateObjectRequestObjectSpecifier.AsnType, false);
                // True in the last argument marks this field as the optional one, matching the
                // BACnetOptional attribute and the asterisk in the property's DisplayName;
                // objectSpecifier passes false.
                AddField("listOfInitialValues", 1, BACnet_CreateObjectRequestListOfInitialValues.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_CreateObjectRequest(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            ObjectSpecifier = 0,
            ListOfInitialValues = 1
        }

        public BACnet_CreateObjectRequest() : this(AsnType) { }
        protected BACnet_CreateObjectRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("objectSpecifier")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_CreateObjectRequestObjectSpecifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CreateObjectRequestObjectSpecifier ObjectSpecifier
        {
            get { return GetBACnetObjectSpecifier(); }
            set { SetBACnetObjectSpecifier(value); }
        }

        [BACnetLabel("listOfInitialValues")]
        [BACnetTag(1)]
        [BACnetOptional(true)]
        [DisplayName("ListOfInitialValues*")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_CreateObjectRequestListOfInitialValues")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CreateObjectRequestListOfInitialValues ListOfInitialValues
        {
            get { return GetBACnetListOfInitialValues(); }
            set { SetBACnetListOfInitialValues(value); }
        }

        public BACnet_CreateObjectRequestObjectSpecifier GetBACnetObjectSpecifier()
        {
            return (BACnet_CreateObjectRequestObjectSpecifier)GetIndexValue(EnumChoice.ObjectSpecifier);
        }

        public BACnet_CreateObjectRequestListOfInitialValues GetBACnetListOfInitialValues()
        {
            // No presence test is made for the optional list; it returns whatever object
            // InternalGetIndexValue yields at position 1, and the cast throws InvalidCastException
            // if that object is of another type.
            return (BACnet_CreateObjectRequestListOfInitialValues)GetIndexValue(EnumChoice.ListOfInitialValues);
        }

        public void SetBACnetObjectSpecifier(object aValue)
        {
            SetIndexValue(EnumChoice.ObjectSpecifier, aValue);
        }

        public void SetBACnetListOfInitialValues(object aValue)
        {
            SetIndexValue(EnumChoice.ListOfInitialValues, aValue);
        }

        /// <summary>
        /// Converts the enum to its int position; values outside 0 and 1 are not checked here.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The value passes through typed only as object, so any conversion is up to the slot
            // object's own SetValue.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
