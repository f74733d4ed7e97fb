using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Class representing a BACnet Type BACnet_PropertyValue.
    /// 
    /// ASN.1
    /// 
    /// PropertyValue ::= SEQUENCE {                                                                         -- context tagged
    ///      propertyIdentifier [0] BACnetPropertyIdentifier,
    ///      propertyArrayIndex [1] Unsigned OPTIONAL,       -- used only with array datatype
    ///                                                      -- if omitted with an array the entire
    ///                                                      -- array is referenced
    ///      value              [2] ABSTRACT-SYNTAX.&amp;Type,
    ///      priority           [3] BACnetPropertyValue.priority OPTIONAL -- used only when property is commandable
    /// 
    /// }
    /// 
    /// END OF WHAT THIS CLASS IS REPRESENTING.
    /// </summary>
    public class BACnet_PropertyValue : Sequence
    {
        /// <summary>
        /// Class used for defining components of a complex ASN1 type defined in the BACnet uri. This contains the defintion of the components, i.e. it's primitive type and if null is allowed.
        /// ASN1:
        /// Id.Definition-TypeId
        /// </summary>
        public class TypeASN1 : Sequence.TypeASN1
        {
            /// <summary>
            /// Constructor used with all AbstractTypes. Creates the components of the complex ASN1 type. 
            /// </summary>
            /// <param name="aClassName">The subclass of the complex ASN1 type that this class is defining.</param>
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // The numeric tag passed to each field comes from EnumChoice, so every field's
                // wire tag equals its enum value and its slot index in InternalGetIndexValue;
                // registration order here must follow 0, 1, 2, 3 for the enum-to-index cast to
                // land on the right field.
                AddField(EnumChoice.PropertyIdentifier.ToString(), (uint)EnumChoice.PropertyIdentifier, BACnet_PropertyIdentifier.AsnType, false);
                // Passing true marks this field optional, matching the OPTIONAL array index, which
                // may be left out when the whole array is meant.
                AddField(EnumChoice.PropertyArrayIndex.ToString(), (uint)EnumChoice.PropertyArrayIndex, BACnet_Unsigned.AsnType, true);
                // The value is typed as BACnet_Any because its real type depends on the property
                // identifier, so it cannot be fixed here.
                AddField(EnumChoice.Value.ToString(), (uint)EnumChoice.Value, BACnet_Any.AsnType, false);
                // Priority reuses BACnet_PropertyValuePriority.AsnType, so the 1 to 16 range set
                // there applies to this field as well.
                AddField(EnumChoice.Priority.ToString(), (uint)EnumChoice.Priority, BACnet_PropertyValuePriority.AsnType, true);
            }
            /// <summary>
            /// Each TypeASN1 builds its own object kind, so a subclass with its own TypeASN1 gets
            /// instances of itself rather than of this base class.
            /// </summary>
            public override ObjectASN1 NewObjectASN1() { return new BACnet_PropertyValue(this); }
        }
        /// <summary>
        /// Used for determining which component of a complex ASN1 type will be encoded\decoded. This enumerator references the below naming convention.
        /// ASN1:
        /// Id [tag] IdComp,
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// These values are both context tags [0] to [3] on the wire and field indexes;
            /// renumbering them would break encoding and field lookup together.
            /// </summary>
            PropertyIdentifier = 0,
            PropertyArrayIndex = 1,
            Value = 2,
            Priority = 3
        }
        /// <summary>
        /// This is the constant variable used for generating the static generated sequence object for BACnetPropertyValue object.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetPropertyValue");

        /// <summary>
        /// Protected constructor. Used for any class that inherits BACnet_PropertyValue and define it's own AsnType.
        /// </summary>
        /// <param name="aTypeASN1">The TypeASN1 that defines the AsnType variable in it's class.</param>
        protected BACnet_PropertyValue(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// This constructor is used when generating a static generated sequence object for BACnetPropertyValue This
        /// object is passed in as the TypeASN1 argument for the protected constructor BACnet_PropertyValue.
        /// </summary>
        public BACnet_PropertyValue() : this(AsnType) { }

        /// <summary>
        /// The tag attribute must match the EnumChoice value used in AddField, or the property and
        /// the encoded field will refer to different slots.
        /// </summary>
        [BACnetTag((uint)EnumChoice.PropertyIdentifier)]
        [BACnetLabel("PropertyIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_PropertyIdentifier")]
        public BACnet_PropertyIdentifier PropertyIdentifier
        {
            get { return (this.GetBACnetPropertyIdentifier()); }
            set { this.SetBACnetPropertyIdentifier(value); }
        }

        /// <summary>
        /// BACnetOptional and the trailing asterisk in DisplayName both mark this as an optional
        /// field; keep them in step with the true flag given to AddField.
        /// </summary>
        [BACnetTag((uint)EnumChoice.PropertyArrayIndex)]
        [BACnetLabel("PropertyArrayIndex")]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(1)]
        [DisplayName("PropertyArrayIndex*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        public BACnet_Unsigned PropertyArrayIndex
        {
            get { return (this.GetBACnetPropertyArrayIndex()); }
            set { this.SetBACnetPropertyArrayIndex(value); }
        }

        [BACnetTag((uint)EnumChoice.Value)]
        [BACnetLabel("Value")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Any")]
        public BACnet_Any Value
        {
            get { return (this.GetBACnetValue()); }
            set { this.SetBACnetValue(value);  }
        }

        /// <summary>
        /// Same optional marking as the array index, since priority is only sent for commandable
        /// properties.
        /// </summary>
        [BACnetTag((uint)EnumChoice.Priority)]
        [BACnetLabel("Priority")]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(3)]
        [DisplayName("Priority*")]
        [Description("BACnet Type = BACnet_PropertyValue_priority")]
        public BACnet_PropertyValuePriority Priority
        {
            get { return (this.GetBACnetPriority()); }
            set { this.SetBACnetPriority(value); }
        }

        /// <summary>
        /// The specific get method to get the  BACnet_PropertyIdentifier component on this complex ASN1 type.
        /// </summary>
        /// <returns>The value of the BACnet_PropertyIdentifier component if it was already set. Returns a new BACnet_PropertyIdentifier component if it wasn't already set.</returns>
        /// <remarks>
        /// ASN1:
        /// propertyIdentifier [0] BACnetPropertyIdentifier,
        /// </remarks>  
        public BACnet_PropertyIdentifier GetBACnetPropertyIdentifier()
        {
            // The cast holds only while the field at index 0 is registered with
            // BACnet_PropertyIdentifier.AsnType in TypeASN1.
            return (BACnet_PropertyIdentifier)GetIndexValue(EnumChoice.PropertyIdentifier);
        }

        /// <summary>
        /// The specific get method to get the  BACnet_Unsigned component on this complex ASN1 type.
        /// </summary>
        /// <returns>The value of the BACnet_Unsigned component if it was already set. Returns a new BACnet_Unsigned component if it wasn't already set.</returns>
        /// <remarks>
        /// ASN1:
        /// propertyArrayIndex [1] Unsigned OPTIONAL,
        /// </remarks>  
        public BACnet_Unsigned GetBACnetPropertyArrayIndex()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.PropertyArrayIndex);
        }

        /// <summary>
        /// The specific get method to get the  BACnet_Any component on this complex ASN1 type.
        /// </summary>
        /// <returns>The value of the BACnet_Any component if it was already set. Returns a new BACnet_Any component if it wasn't already set.</returns>
        /// <remarks>
        /// ASN1:
        /// value              [2] ABSTRACT-SYNTAX.&amp;Type,
        /// </remarks>  
        public BACnet_Any GetBACnetValue()
        {
            return (BACnet_Any)GetIndexValue(EnumChoice.Value);
        }

        /// <summary>
        /// The specific get method to get the  BACnet_PropertyValuePriority component on this complex ASN1 type.
        /// </summary>
        /// <returns>The value of the BACnet_PropertyValuePriority component if it was already set. Returns a new BACnet_PropertyValuePriority component if it wasn't already set.</returns>
        /// <remarks>
        /// ASN1:
        /// priority           [3] BACnetPropertyValue.priority OPTIONAL -- used only when property is commandable
        /// </remarks>  
        public BACnet_PropertyValuePriority GetBACnetPriority()
        {
            return (BACnet_PropertyValuePriority)GetIndexValue(EnumChoice.Priority);
        }

        /// <summary>
        /// The enum is cast to int to reach the slot, so its value must match the field's position
        /// in the AddField order.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return (InternalGetIndexValue((int)aIndex));
        }


        /// <summary>
        /// Set the BACnet Types value. This also sets the BACnet Types IsNull property to false.
        /// </summary>
        /// <param name="aValue">The value of the BACnet_PropertyIdentifier component.</param>
        /// <remarks>
        /// ASN1:
        /// propertyIdentifier [0] BACnetPropertyIdentifier,
        /// </remarks>
        public void SetBACnetPropertyIdentifier(Object aValue)
        {
            // Accepts any object and hands it on to the stored component's SetValue, so type and
            // range checks happen in that component, not here.
            this.SetIndexValue(EnumChoice.PropertyIdentifier, aValue);
        }

        /// <summary>
        /// Set the BACnet Types value. This also sets the BACnet Types IsNull property to false.
        /// </summary>
        /// <param name="aValue">The value of the BACnet_Unsigned component.</param>
        /// <remarks>
        /// ASN1:
        /// propertyArrayIndex [1] Unsigned OPTIONAL,
        /// </remarks>
        public void SetBACnetPropertyArrayIndex(Object aValue)
        {
            this.SetIndexValue(EnumChoice.PropertyArrayIndex, aValue);
        }

        /// <summary>
        /// Set the BACnet Types value. This also sets the BACnet Types IsNull property to false.
        /// </summary>
        /// <param name="aValue">The value of the BACnet_Any component.</param>
        /// <remarks>
        /// ASN1:
        /// value              [2] ABSTRACT-SYNTAX.&amp;Type,
        /// </remarks>
        public void SetBACnetValue(Object aValue)
        {
            this.SetIndexValue(EnumChoice.Value, aValue);
        }

        /// <summary>
        /// Set the BACnet Types value. This also sets the BACnet Types IsNull property to false.
        /// </summary>
        /// <param name="aValue">The value of the BACnet_PropertyValuePriority component.</param>
        /// <remarks>
        /// ASN1:
        /// priority           [3] BACnetPropertyValue.priority OPTIONAL -- used only when property is commandable
        /// </remarks>
        public void SetBACnetPriority(Object aValue)
        {
            this.SetIndexValue(EnumChoice.Priority, aValue);
        }

        /// <summary>
        /// The value is written into the existing component object in place; the component itself
        /// is not replaced, so a caller holding the returned component sees the change.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, Object aValue)
        {
            // An out-of-range priority such as 0 or 17 is therefore judged by the priority
            // component's own min and max, not by this class.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
