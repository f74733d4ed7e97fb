/*
 * Models the BACnetSetpointReference SEQUENCE, whose single optional field holds a
 * BACnet_ObjectPropertyReference at context tag 0. The descriptor registers that field once in the
 * static AsnType. The typed getter and setter go through the base Sequence's element lookup, and
 * the SetpointReference property exposes the same field to a property grid with tag, optional and
 * ordering attributes.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    /*BACnetSetpointReference ::= SEQUENCE {
        setpointreference [0] BACnetObjectPropertyReference OPTIONAL
        }
    */
    public class BACnet_SetpointReference : Sequence
    {
        #region DataType

        //BACnet DataType which can be sent by ASN.1 (sequence)
        new public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // The field index comes from EnumChoice.SetpointReference (0), which the Display
                // attributes also use for tag and order, so these must change together.
                AddField("SetpointReference", (uint)EnumChoice.SetpointReference, BACnet_ObjectPropertyReference.AsnType, true);
            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SetpointReference(this);
            }
        }
        #endregion

        #region EnumChoice 

        public enum EnumChoice : uint
        {
            SetpointReference,
        }
        #endregion

        #region Constructor

        public readonly static TypeASN1 AsnType = new TypeASN1("BACnetSetpointReference");

        public BACnet_SetpointReference() : this(AsnType) { }

        //Overidable constructor
        protected BACnet_SetpointReference(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region Methods

        /// <summary>
        /// This is an explicit cast: a stored element of another type throws InvalidCastException,
        /// while null passes through as null.
        /// </summary>
        public BACnet_ObjectPropertyReference GetBACnetSetpointReference() { return (BACnet_ObjectPropertyReference)GetIndexValue(EnumChoice.SetpointReference); }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return base.InternalGetIndexValue((int)(uint)aIndex);
        }

        public void SetBACnetSetpointReference(Object aValue) { SetIndexValue(EnumChoice.SetpointReference, aValue); }

        /// <summary>
        /// Writes into the element object the base already holds, through that object's SetValue,
        /// rather than storing aValue itself.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, Object aValue)
        {
            base.InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
        }
        #endregion

        #region Display

        [BACnetLabel("SetpointReference")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [DisplayName("SetpointReference*")]
        [PropertyOrder((int)EnumChoice.SetpointReference)]
        [Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectPropertyReference SetpointReference { get { return GetBACnetSetpointReference(); } set { SetBACnetSetpointReference(value); } }
        #endregion
    }
}
