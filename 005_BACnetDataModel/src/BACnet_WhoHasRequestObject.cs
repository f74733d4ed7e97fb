/*
 * Describes the object selector of a Who-Has request as a CHOICE between an object identifier
 * (context tag 2) and an object name (context tag 3). TypeASN1 registers both alternatives in the
 * shared AsnType. Each alternative has a property, a getter, a parameterless setter that returns
 * the alternative's object, and a value setter. All of them reach the Choice base through
 * InternalGetSetIndexValue or its SetIndexValue, keyed by EnumChoice position.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Who-Has-Request.object ::= CHOICE
    /// </summary>
    public class BACnet_WhoHasRequestObject : Choice
    {
        public BACnet_WhoHasRequestObject() : this(AsnType) { }
        protected BACnet_WhoHasRequestObject(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Reads with the flag set to false. The parameterless SetIndexValue below passes true,
            // and the parameterless SetBACnet methods use that form to hand back the alternative's
            // object for the caller to fill.
            return InternalGetSetIndexValue((int)aIndex, false);
        }

        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, true);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The cast to int matters: it binds the call to the base class's integer overload
            // rather than this EnumChoice overload, which would recurse.
            SetIndexValue((int)aIndex, aValue);
        }

        [BACnetLabel("objectIdentifier")]
        [BACnetTag(2)]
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

        [BACnetLabel("objectName")]
        [BACnetTag(3)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ObjectName
        {
            get { return GetBACnetObjectName(); }
            set { SetBACnetObjectName(value); }
        }

        public BACnet_CharacterString GetBACnetObjectName()
        {
            return (BACnet_CharacterString)GetIndexValue(EnumChoice.ObjectName);
        }

        public BACnet_CharacterString SetBACnetObjectName()
        {
            return (BACnet_CharacterString)SetIndexValue(EnumChoice.ObjectName);
        }

        public void SetBACnetObjectName(object aValue)
        {
            SetIndexValue(EnumChoice.ObjectName, aValue);
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("Who-Has-Request.object");

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("objectIdentifier", 2, BACnet_ObjectIdentifier.AsnType);
                // For example, ObjectName sits at position 1 but is registered with tag 3. Unlike
                // the Sequence fields, these alternatives take no optional flag.
                AddField("objectName", 3, BACnet_CharacterString.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_WhoHasRequestObject(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above, not tags.
        /// </summary>
        public enum EnumChoice : uint
        {
            ObjectIdentifier = 0,
            ObjectName = 1
        }
    }
}
