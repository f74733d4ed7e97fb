/*
 * Gives a structured-view object typed access to values kept in the property store it inherits
 * from AbstractObject. Each public property forwards to a Get/Set method pair, and that pair reads
 * or writes the base class's indexed values under a BACnet_PropertyIdentifier key. Reads cast the
 * stored object to the field's type. The nested TypeASN1 declares the six fields, each with a
 * label, a numeric tag, an element type and an optional flag. The static AsnType holds one such
 * template under the class name STRUCTURED-VIEW.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Holds no fields of its own, so every property value lives in the base class's index and is
    /// reached only through GetIndexValue and SetIndexValue.
    /// </summary>
    public class BACnet_StructuredView : AbstractObject
    {
        // Constructors ----------------------------------------------

        /// <summary>Initializes a new BACnet_StructuredView object which conforms to the definition in the specified type</summary>
        /// <param name="aTypeASN1">Type template which defines which fields will hold values</param>
        protected BACnet_StructuredView(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }


        // Properties ------------------------------------------------

        [Category("BACnet"), BACnetLabel("description"), BACnetTag(28), BACnetOptional(true), DisplayName("Description*"), PropertyOrder(4), Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            // The attributes repeat the field's template entry: the BACnetTag 28 and the
            // BACnetOptional flag match the AddField call for description. Change both places
            // together.
            get { return GetBACnetDescription(); }
            set { SetBACnetDescription(value); }
        }

        /// <summary>
        /// Optional properties carry BACnetOptional(true) and an asterisk in DisplayName. Tag 207
        /// pairs this one with the node-subtype AddField entry.
        /// </summary>
        [Category("BACnet"), BACnetLabel("node-subtype"), BACnetTag(207), BACnetOptional(true), DisplayName("NodeSubtype*"), PropertyOrder(6), Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString NodeSubtype
        {
            get { return GetBACnetNodeSubtype(); }
            set { SetBACnetNodeSubtype(value); }
        }

        /// <summary>
        /// Has no BACnetOptional attribute or asterisk name, in line with the false optional flag
        /// given to node-type in the template.
        /// </summary>
        [Category("BACnet"), BACnetLabel("node-type"), BACnetTag(208), PropertyOrder(5), Description("BACnet Type = BACnet_NodeType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NodeType NodeType
        {
            get { return GetBACnetNodeType(); }
            set { SetBACnetNodeType(value); }
        }

        [Category("BACnet"), BACnetLabel("profile-name"), BACnetTag(168), BACnetOptional(true), DisplayName("ProfileName*"), PropertyOrder(9), Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get { return GetBACnetProfileName(); }
            set { SetBACnetProfileName(value); }
        }

        [Category("BACnet"), BACnetLabel("subordinate-annotations"), BACnetTag(210), BACnetOptional(true), DisplayName("SubordinateAnnotations*"), PropertyOrder(8), Description("BACnet Type = BACnet_STRUCTURED_VIEW_subordinate_annotations")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_StructuredViewSubordinateAnnotations SubordinateAnnotations
        {
            get { return GetBACnetSubordinateAnnotations(); }
            set { SetBACnetSubordinateAnnotations(value); }
        }

        /// <summary>
        /// Like NodeType, this is one of the two fields registered as non-optional, so it is marked
        /// without BACnetOptional.
        /// </summary>
        [Category("BACnet"), BACnetLabel("subordinate-list"), BACnetTag(211), PropertyOrder(7), Description("BACnet Type = BACnet_STRUCTURED_VIEW_subordinate_list")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_StructuredViewSubordinateList SubordinateList
        {
            get { return GetBACnetSubordinateList(); }
            set { SetBACnetSubordinateList(value); }
        }


        // Methods ------------------------------------------------

        public BACnet_CharacterString GetBACnetDescription()
        {
            // The cast fails at run time if the index holds a value of another type for this key.
            // Every getter below relies on setters storing the right type.
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        public BACnet_CharacterString GetBACnetNodeSubtype()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NodeSubtype);
        }

        public BACnet_NodeType GetBACnetNodeType()
        {
            return (BACnet_NodeType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NodeType);
        }

        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        public BACnet_StructuredViewSubordinateAnnotations GetBACnetSubordinateAnnotations()
        {
            return (BACnet_StructuredViewSubordinateAnnotations)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SubordinateAnnotations);
        }

        public BACnet_StructuredViewSubordinateList GetBACnetSubordinateList()
        {
            return (BACnet_StructuredViewSubordinateList)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SubordinateList);
        }

        /// <summary>
        /// Setters accept object rather than the field's type, so no type check happens here. A
        /// mismatched value is stored as given and only surfaces when the matching getter casts it.
        /// </summary>
        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        public void SetBACnetNodeSubtype(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NodeSubtype, aValue);
        }

        public void SetBACnetNodeType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NodeType, aValue);
        }

        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        public void SetBACnetSubordinateAnnotations(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SubordinateAnnotations, aValue);
        }

        public void SetBACnetSubordinateList(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SubordinateList, aValue);
        }

        // Type primitives -------------------------------------------

        public static readonly TypeASN1 AsnType = new TypeASN1("STRUCTURED-VIEW");

        /// <summary>
        /// Declares a nested type with the same name as the base's nested TypeASN1, so inside this
        /// class the name TypeASN1 refers to this subclass, including for AsnType.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The arguments are the label, the tag, the element type and the optional flag.
                // The calls follow the PropertyOrder sequence 4 to 9 rather than tag order:
                // description 4, node-type 5, node-subtype 6, subordinate-list 7,
                // subordinate-annotations 8, profile-name 9.
                AddField("description", 28, BACnet_CharacterString.AsnType, true);
                // Only node-type and subordinate-list pass false for the optional flag.
                AddField("node-type", 208, BACnet_NodeType.AsnType, false);
                AddField("node-subtype", 207, BACnet_CharacterString.AsnType, true);
                AddField("subordinate-list", 211, BACnet_StructuredViewSubordinateList.AsnType, false);
                AddField("subordinate-annotations", 210, BACnet_StructuredViewSubordinateAnnotations.AsnType, true);
                // Reuses BACnet_CharacterString.AsnType, the same element type as description and
                // node-subtype, under tag 168.
                AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
            }
        }
    }
}
