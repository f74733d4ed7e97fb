/*
 * Describes a request sequence with one optional field, lastReceivedObjectIdentifier, under
 * context tag 0. Reads and writes go through the typed property, the typed methods or the
 * EnumChoice index methods. All of these reach the field object through InternalGetIndexValue.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_GetEventInformationRequest : Sequence
    {
        #region Declaration
        public static readonly BACnet_GetEventInformationRequest.TypeASN1 AsnType = new BACnet_GetEventInformationRequest.TypeASN1("GetEventInformation-Request");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName)
            {
                // The trailing true marks the field optional; the property below repeats this with
                // BACnetOptional(true) and a DisplayName ending in an asterisk.
                AddField("lastReceivedObjectIdentifier", 0, BACnet_ObjectIdentifier.AsnType, true);
            }
            #region Abstract overrides
            public override ObjectASN1 NewObjectASN1() { return new BACnet_GetEventInformationRequest(this); }

            #endregion

        }
        public enum EnumChoice : uint
        {
            LastReceivedObjectIdentifier = 0
        }
        #endregion

        #region Constructor
        public BACnet_GetEventInformationRequest() : this(AsnType) { }
        protected BACnet_GetEventInformationRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region Get

        /// <summary>
        /// Casts the field object at index 0 to BACnet_ObjectIdentifier, the type registered for it
        /// in the descriptor.
        /// </summary>
        public BACnet_ObjectIdentifier GetBACnetLastReceivedObjectIdentifier() { return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.LastReceivedObjectIdentifier); }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return InternalGetIndexValue((int)aIndex); }
        #endregion

        #region Set
        [BACnetLabel("lastReceivedObjectIdentifier")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [DisplayName("LastReceivedObjectIdentifier*")]
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        public BACnet_ObjectIdentifier LastReceivedObjectIdentifier { get { return GetBACnetLastReceivedObjectIdentifier(); } set { SetBACnetLastReceivedObjectIdentifier(value); } }

        public void SetBACnetLastReceivedObjectIdentifier(Object aValue) { SetIndexValue(EnumChoice.LastReceivedObjectIdentifier, aValue); }

        /// <summary>
        /// Reports the request as valid whatever its contents, so nothing checks whether the
        /// optional field holds a value.
        /// </summary>
        public override bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Sets the value on the existing field object at the index instead of storing a new object
        /// there.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, Object aValue) { InternalGetIndexValue((int)aIndex).SetValue(aValue); }
        #endregion
    }
}
