/*
 * Describes a request sequence of three untagged fields: two object identifiers, one for the
 * device and one for the object, plus the object's name as a character string. Each field is
 * registered with a null tag, and EnumChoice numbers them 0 to 2 in registration order. Each
 * accessor, whether typed property, typed method or index method, resolves its field through
 * InternalGetIndexValue. Setters call SetValue on the field object already stored.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_IhaveRequest : Sequence
    {
        #region Declaration
        public static readonly BACnet_IhaveRequest.TypeASN1 AsnType = new BACnet_IhaveRequest.TypeASN1("I-Have-Request");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName)
            {
                // deviceIdentifier and objectIdentifier share the BACnet_ObjectIdentifier
                // descriptor and have no tag, so their order in these calls is the only difference
                // between them; keep that order in step with EnumChoice.
                AddField("deviceIdentifier", null, BACnet_ObjectIdentifier.AsnType);
                AddField("objectIdentifier", null, BACnet_ObjectIdentifier.AsnType);
                AddField("objectName", null, BACnet_CharacterString.AsnType);
            }
            #region Abstract overrides
            public override ObjectASN1 NewObjectASN1() { return new BACnet_IhaveRequest(this); }

            #endregion

        }
        public enum EnumChoice : uint
        {
            DeviceIdentifier = 0,
            ObjectIdentifier = 1,
            ObjectName = 2
        }
        #endregion

        #region Constructor
        public BACnet_IhaveRequest() : this(AsnType) { }
        protected BACnet_IhaveRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region Get

        public BACnet_ObjectIdentifier GetBACnetDeviceIdentifier() { return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.DeviceIdentifier); }
        /// <summary>
        /// Uses index 1, while GetBACnetDeviceIdentifier uses index 0 and returns the same type, so
        /// the cast cannot catch a mix-up between the two.
        /// </summary>
        public BACnet_ObjectIdentifier GetBACnetObjectIdentifier() { return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier); }
        public BACnet_CharacterString GetBACnetObjectName() { return (BACnet_CharacterString)GetIndexValue(EnumChoice.ObjectName); }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return InternalGetIndexValue((int)aIndex); }
        #endregion

        #region Set
        /// <summary>
        /// RefreshProperties.All asks a property grid to re-read all properties after one of these
        /// is edited.
        /// </summary>
        [BACnetLabel("deviceIdentifier")]
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        public BACnet_ObjectIdentifier DeviceIdentifier { get { return GetBACnetDeviceIdentifier(); } set { SetBACnetDeviceIdentifier(value); } }
        [BACnetLabel("objectIdentifier")]
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        public BACnet_ObjectIdentifier ObjectIdentifier { get { return GetBACnetObjectIdentifier(); } set { SetBACnetObjectIdentifier(value); } }
        [BACnetLabel("objectName")]
        [PropertyOrder(2)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_CharacterString")]
        public BACnet_CharacterString ObjectName { get { return GetBACnetObjectName(); } set { SetBACnetObjectName(value); } }


        public void SetBACnetDeviceIdentifier(Object aValue) { SetIndexValue(EnumChoice.DeviceIdentifier, aValue); }
        public void SetBACnetObjectIdentifier(Object aValue) { SetIndexValue(EnumChoice.ObjectIdentifier, aValue); }
        public void SetBACnetObjectName(Object aValue) { SetIndexValue(EnumChoice.ObjectName, aValue); }

        /// <summary>
        /// Calls SetValue on the field object stored at the index instead of placing a new object
        /// there.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, Object aValue) { InternalGetIndexValue((int)aIndex).SetValue(aValue); }
        #endregion
    }
}
