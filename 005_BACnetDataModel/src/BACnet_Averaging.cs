/*
 * Models a BACnet averaging object as a set of typed properties that all read and write one value
 * store inherited from AbstractObject, keyed by BACnet_PropertyIdentifier.EnumChoice. Each public
 * property forwards to a GetBACnet method, which fetches the entry with GetIndexValue and casts
 * it, or to a SetBACnet method, which passes the raw value to SetIndexValue. Attributes on the
 * properties carry the BACnet label, tag, optional flag and display order. The nested TypeASN1
 * registers the same thirteen fields for the ASN.1 description, and one instance of it, built with
 * the class name AVERAGING, is held in the static AsnType.
 */
using System;

namespace BACnetDataModel
{

    /// <summary>
    /// This class manages the attribute structure of an BACnetObject.
    /// </summary>
    public class BACnet_Averaging : AbstractObject
    {

        /// <summary>
        /// ASN1 type for BACnet class.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("AVERAGING");

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="aTypeASN1">ASN1 type</param>
        protected BACnet_Averaging(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }


        /// <summary>
        /// Every property here follows one pattern: Category groups it under BACnet,
        /// RefreshProperties.All makes a property grid re-read all values after an edit, and
        /// BACnetLabel and BACnetTag equal the name and tag of the matching AddField call in
        /// TypeASN1. For this property both say attempted-samples and 124.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("attempted-samples")]
        [BACnetTag(124)]
        [PropertyOrder(11)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned AttemptedSamples
        {
            // The property has no backing field of its own; both accessors delegate, so the value
            // lives only in the base-class store under the AttemptedSamples identifier.
            get { return GetBACnetAttemptedSamples(); }
            // The value reaches the setter method as Object, so nothing at this level checks that
            // it is a BACnet_Unsigned.
            set { this.SetBACnetAttemptedSamples(value); }
        }


        /// <summary>
        /// PropertyOrder values do not follow declaration order: they run from 4 for minimum-value
        /// to 16 for profile-name, the same sequence in which TypeASN1 calls AddField, so a reorder
        /// in one place should be mirrored in the other.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("average-value")]
        [BACnetTag(125)]
        [PropertyOrder(6)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Real AverageValue
        {
            get { return GetBACnetAverageValue(); }
            set { this.SetBACnetAverageValue(value); }
        }


        /// <summary>
        /// Optional properties carry BACnetOptional(true) and a DisplayName ending in an asterisk.
        /// The same five fields (description, both timestamps, variance-value and profile-name) are
        /// the ones registered with true as the last AddField argument, so the attribute and the
        /// flag have to be kept in step.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Description*")]
        [PropertyOrder(10)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            get { return GetBACnetDescription(); }
            set { this.SetBACnetDescription(value); }
        }


        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("maximum-value")]
        [BACnetTag(135)]
        [PropertyOrder(8)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Real MaximumValue
        {
            get { return GetBACnetMaximumValue(); }
            set { this.SetBACnetMaximumValue(value); }
        }


        /// <summary>
        /// The timestamp is a separate entry under its own identifier and tag 149; setting
        /// MaximumValue through this class does not touch it.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("maximum-value-timestamp")]
        [BACnetTag(149)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("MaximumValueTimestamp*")]
        [PropertyOrder(9)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTime")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTime MaximumValueTimestamp
        {
            get { return GetBACnetMaximumValueTimestamp(); }
            set { this.SetBACnetMaximumValueTimestamp(value); }
        }


        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("minimum-value")]
        [BACnetTag(136)]
        [PropertyOrder(4)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Real MinimumValue
        {
            get { return GetBACnetMinimumValue(); }
            set { this.SetBACnetMinimumValue(value); }
        }


        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("minimum-value-timestamp")]
        [BACnetTag(150)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("MinimumValueTimestamp*")]
        [PropertyOrder(5)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTime")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTime MinimumValueTimestamp
        {
            get { return GetBACnetMinimumValueTimestamp(); }
            set { this.SetBACnetMinimumValueTimestamp(value); }
        }


        /// <summary>
        /// Unlike the numeric and text properties, this one holds a
        /// BACnet_DeviceObjectPropertyReference, and the getter's cast expects exactly that type
        /// under identifier ObjectPropertyReference, tag 78.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("object-property-reference")]
        [BACnetTag(78)]
        [PropertyOrder(13)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DeviceObjectPropertyReference")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DeviceObjectPropertyReference ObjectPropertyReference
        {
            get { return GetBACnetObjectPropertyReference(); }
            set { this.SetBACnetObjectPropertyReference(value); }
        }


        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ProfileName*")]
        [PropertyOrder(16)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get { return GetBACnetProfileName(); }
            set { this.SetBACnetProfileName(value); }
        }


        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("valid-samples")]
        [BACnetTag(146)]
        [PropertyOrder(12)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned ValidSamples
        {
            get { return GetBACnetValidSamples(); }
            set { this.SetBACnetValidSamples(value); }
        }


        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("variance-value")]
        [BACnetTag(151)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("VarianceValue*")]
        [PropertyOrder(7)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Real VarianceValue
        {
            get { return GetBACnetVarianceValue(); }
            set { this.SetBACnetVarianceValue(value); }
        }


        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("window-interval")]
        [BACnetTag(147)]
        [PropertyOrder(14)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned WindowInterval
        {
            // WindowInterval and WindowSamples share the BACnet_Unsigned type but are distinct
            // entries under tags 147 and 148, so the getter of one never returns the other's
            // value.
            get { return GetBACnetWindowInterval(); }
            set { this.SetBACnetWindowInterval(value); }
        }


        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("window-samples")]
        [BACnetTag(148)]
        [PropertyOrder(15)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned WindowSamples
        {
            get { return GetBACnetWindowSamples(); }
            set { this.SetBACnetWindowSamples(value); }
        }


        /// <summary>
        /// Each getter looks the value up by its EnumChoice identifier and casts it to the declared
        /// type; a stored value of another type makes the cast throw InvalidCastException. The
        /// identifier alone selects the entry, so a getter copied without changing its EnumChoice
        /// would silently return another property's value.
        /// </summary>
        public BACnet_Unsigned GetBACnetAttemptedSamples()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AttemptedSamples);
        }


        public BACnet_Real GetBACnetAverageValue()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AverageValue);
        }


        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }


        /// <summary>
        /// Minimum, average, maximum and variance values all cast to BACnet_Real, so they differ
        /// only in the identifier passed to GetIndexValue.
        /// </summary>
        public BACnet_Real GetBACnetMaximumValue()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaximumValue);
        }


        public BACnet_DateTime GetBACnetMaximumValueTimestamp()
        {
            return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaximumValueTimestamp);
        }


        public BACnet_Real GetBACnetMinimumValue()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinimumValue);
        }


        public BACnet_DateTime GetBACnetMinimumValueTimestamp()
        {
            return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinimumValueTimestamp);
        }


        /// <summary>
        /// The result is returned as stored, cast to the reference type; no copy is made in this
        /// method.
        /// </summary>
        public BACnet_DeviceObjectPropertyReference GetBACnetObjectPropertyReference()
        {
            return (BACnet_DeviceObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectPropertyReference);
        }


        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }


        public BACnet_Unsigned GetBACnetValidSamples()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValidSamples);
        }


        public BACnet_Real GetBACnetVarianceValue()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.VarianceValue);
        }


        public BACnet_Unsigned GetBACnetWindowInterval()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.WindowInterval);
        }


        public BACnet_Unsigned GetBACnetWindowSamples()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.WindowSamples);
        }


        /// <summary>
        /// Setters take Object rather than the typed value, so this method itself does no type
        /// check; the matching getter's cast expects BACnet_Unsigned when the value is read back.
        /// </summary>
        public void SetBACnetAttemptedSamples(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AttemptedSamples, aValue);
        }


        public void SetBACnetAverageValue(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AverageValue, aValue);
        }


        public void SetBACnetDescription(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }


        public void SetBACnetMaximumValue(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaximumValue, aValue);
        }


        /// <summary>
        /// Writes only the MaximumValueTimestamp entry; keeping it consistent with MaximumValue is
        /// left to the caller.
        /// </summary>
        public void SetBACnetMaximumValueTimestamp(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaximumValueTimestamp, aValue);
        }


        public void SetBACnetMinimumValue(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinimumValue, aValue);
        }


        public void SetBACnetMinimumValueTimestamp(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinimumValueTimestamp, aValue);
        }


        public void SetBACnetObjectPropertyReference(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectPropertyReference, aValue);
        }


        public void SetBACnetProfileName(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }


        public void SetBACnetValidSamples(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValidSamples, aValue);
        }


        /// <summary>
        /// VarianceValue is one of the optional fields, yet the setter is the same as for required
        /// ones; nothing here distinguishes optional from required on write.
        /// </summary>
        public void SetBACnetVarianceValue(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.VarianceValue, aValue);
        }


        public void SetBACnetWindowInterval(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.WindowInterval, aValue);
        }


        /// <summary>
        /// The last setter; like the others it is the only code in this class that writes its
        /// identifier, and the WindowSamples property routes through it.
        /// </summary>
        public void SetBACnetWindowSamples(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.WindowSamples, aValue);
        }

        /// <summary>
        /// ASN1 type for Averaging class.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Constructor with standard parameters.
            /// </summary>
            public TypeASN1(String aClassName)
                : base(aClassName)
            {
                // Registers each field with its label, tag, ASN.1 type and a flag that is true
                // exactly for the five properties marked BACnetOptional. The calls follow the
                // PropertyOrder sequence 4 to 16, and each tag matches the property's BACnetTag;
                // for example minimum-value here is tag 136, BACnet_Real, flag false, and its
                // property has PropertyOrder 4 and BACnetTag 136.
                this.AddField("minimum-value", 136, BACnet_Real.AsnType, false);
                this.AddField("minimum-value-timestamp", 150, BACnet_DateTime.AsnType, true);
                this.AddField("average-value", 125, BACnet_Real.AsnType, false);
                this.AddField("variance-value", 151, BACnet_Real.AsnType, true);
                this.AddField("maximum-value", 135, BACnet_Real.AsnType, false);
                this.AddField("maximum-value-timestamp", 149, BACnet_DateTime.AsnType, true);
                // description has tag 28, far below the others, and shares BACnet_CharacterString
                // with profile-name; both are flagged true.
                this.AddField("description", 28, BACnet_CharacterString.AsnType, true);
                this.AddField("attempted-samples", 124, BACnet_Unsigned.AsnType, false);
                this.AddField("valid-samples", 146, BACnet_Unsigned.AsnType, false);
                // object-property-reference is the only field here whose type is not Real,
                // DateTime, CharacterString or Unsigned.
                this.AddField("object-property-reference", 78, BACnet_DeviceObjectPropertyReference.AsnType, false);
                this.AddField("window-interval", 147, BACnet_Unsigned.AsnType, false);
                this.AddField("window-samples", 148, BACnet_Unsigned.AsnType, false);
                // profile-name, tag 168, comes last to match its PropertyOrder of 16.
                this.AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
            }
        }
    }


}
