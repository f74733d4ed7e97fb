using System;
using System.Linq;
using System.Net.Sockets;
using BACnetLogger;
using BACnetDataModel;
using System.ComponentModel;


namespace BACnetDataModel
{
    public class BACnet_AssignedAccessRights : Sequence
    {
        public BACnet_AssignedAccessRights() : this(AsnType)
        {
        }

        protected BACnet_AssignedAccessRights(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        #region ASN1 Set/Get methods 

        // Get/Set methods for element AssignedAccessRights
        [BACnetLabel("AssignedAccessRights")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_DeviceObjectReference")]
        public BACnet_DeviceObjectReference AssignedAccessRights
        {
            get { return GetBACnetAssignedAccessRights(); }
            set { SetBACnetAssignedAccessRights(value); }
        }
        // Get/Set methods for element Enable
        [BACnetLabel("Enable")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Boolean")]
        public BACnet_Boolean Enable
        {
            get { return GetBACnetEnable(); }
            set { SetBACnetEnable(value); }
        }

        /// <summary>
        /// Values 0 and 1 match the tags and order of the AddField calls below, so an EnumChoice
        /// selects the field whose type the getters cast to. Reordering one side without the other
        /// would make those casts fail.
        /// </summary>
        public enum EnumChoice : uint
        {
            AssignedAccessRights,
            Enable
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Looks up the field object already stored at that index and lets that object's own
        /// SetValue take the value, so converting the passed object is up to the field's type.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, Object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        public void SetBACnetAssignedAccessRights(object aValue)
        {
            SetIndexValue(EnumChoice.AssignedAccessRights, aValue);
        }

        public BACnet_DeviceObjectReference GetBACnetAssignedAccessRights()
        {
            return (BACnet_DeviceObjectReference)GetIndexValue(EnumChoice.AssignedAccessRights);
        }

        public void SetBACnetEnable(object aValue)
        {
            SetIndexValue(EnumChoice.Enable, aValue);
        }

        public BACnet_Boolean GetBACnetEnable()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.Enable);
        }

        #endregion

        #region ASN1 type

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The final false registers each field as required; the optional fields elsewhere
                // in this model pass true together with BACnetOptional(true).
                AddField("AssignedAccessRights", 0, BACnet_DeviceObjectReference.AsnType, false);
                AddField("Enable", 1, BACnet_Boolean.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AssignedAccessRights(this);
            }
        }
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAssignedAccessRights");
        #endregion

    }

}
