/*
 * Represents the object specifier of a CreateObject request as a choice between an object type and
 * an object identifier. Every accessor goes through InternalGetSetIndexValue: reads pass false,
 * and the parameterless SetIndexValue passes true and returns the selected slot for the caller to
 * fill. The value-taking setters instead delegate to an int-indexed SetIndexValue overload.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// CreateObject-Request.objectSpecifier ::= CHOICE
    /// </summary>
    public class BACnet_CreateObjectRequestObjectSpecifier : Choice
    {
        public BACnet_CreateObjectRequestObjectSpecifier() : this(AsnType) { }
        protected BACnet_CreateObjectRequestObjectSpecifier(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, false);
        }

        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, true);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The int cast makes this call bind to the overload taking an int index instead of
            // recursing into this method, since an int variable does not convert implicitly to
            // EnumChoice.
            SetIndexValue((int)aIndex, aValue);
        }

        [BACnetLabel("objectType")]
        [BACnetTag(0)]
        [Description("BACnet Type = BACnet_ObjectType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectType ObjectType
        {
            get { return GetBACnetObjectType(); }
            set { SetBACnetObjectType(value); }
        }

        public BACnet_ObjectType GetBACnetObjectType()
        {
            return (BACnet_ObjectType)GetIndexValue(EnumChoice.ObjectType);
        }

        /// <summary>
        /// Returns the objectType slot obtained with the true flag, cast to BACnet_ObjectType so
        /// the caller can work on it directly; the cast throws InvalidCastException if the slot
        /// holds another type.
        /// </summary>
        public BACnet_ObjectType SetBACnetObjectType()
        {
            return (BACnet_ObjectType)SetIndexValue(EnumChoice.ObjectType);
        }

        public void SetBACnetObjectType(object aValue)
        {
            SetIndexValue(EnumChoice.ObjectType, aValue);
        }

        [BACnetLabel("objectIdentifier")]
        [BACnetTag(1)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier ObjectIdentifier
        {
            get { return GetBACnetObjectIdentifier(); }
            set { SetBACnetObjectIdentifier(value); }
        }

        public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier);
        }

        public BACnet_ObjectIdentifier SetBACnetObjectIdentifier()
        {
            return (BACnet_ObjectIdentifier)SetIndexValue(EnumChoice.ObjectIdentifier);
        }

        public void SetBACnetObjectIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.ObjectIdentifier, aValue);
        }

        /// <summary>
        /// Declared after the members that use it; as the class's only static field, its
        /// initialiser still runs before any instance constructor reads it.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("CreateObject-Request.objectSpecifier");

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Unlike the Sequence fields in the other classes, these AddField calls take no
                // optional flag; registration order gives objectType position 0 and
                // objectIdentifier position 1.
                AddField("objectType", 0, BACnet_ObjectType.AsnType);
                AddField("objectIdentifier", 1, BACnet_ObjectIdentifier.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_CreateObjectRequestObjectSpecifier(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above, not tags.
        /// </summary>
        public enum EnumChoice : uint
        {
            ObjectType = 0,
            ObjectIdentifier = 1
        }
    }
}
