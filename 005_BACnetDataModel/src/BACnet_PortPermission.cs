using System.ComponentModel;

using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_PortPermission : Sequence
    {
        // begin generated changes, do not edit changes after this line
        public BACnet_PortPermission() : this(AsnType) { }
        protected BACnet_PortPermission(BACnet_PortPermission.TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("PortId")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = " + nameof(BACnet_Unsigned8))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 PortId
        {
            get
            {
                return (BACnet_Unsigned8)GetBACnetPortId();
            }
            set
            {
                SetBACnetPortId(value);
            }
        }

        public BACnet_Unsigned8 GetBACnetPortId()
        {
            return (BACnet_Unsigned8)GetIndexValue(BACnet_PortPermission.EnumChoice.PortId);
        }

        public ObjectASN1 GetIndexValue(BACnet_PortPermission.EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        public void SetBACnetPortId(object aValue)
        {
            SetIndexValue(BACnet_PortPermission.EnumChoice.PortId, aValue);
        }

        public void SetIndexValue(BACnet_PortPermission.EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        [BACnetLabel("Enabled")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = " + nameof(BACnet_Boolean))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean Enabled
        {
            get
            {
                return (BACnet_Boolean)GetBACnetEnabled();
            }
            set
            {
                SetBACnetEnabled(value);
            }
        }

        public BACnet_Boolean GetBACnetEnabled()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PortPermission.EnumChoice.Enabled);
        }

        public void SetBACnetEnabled(object aValue)
        {
            SetIndexValue(BACnet_PortPermission.EnumChoice.Enabled, aValue);
        }

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("PortId", 0, BACnet_Unsigned8.AsnType, false);
                AddField("Enabled", 1, BACnet_Boolean.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_PortPermission(this);
            }
        }

        public static readonly new TypeASN1 AsnType = new BACnet_PortPermission.TypeASN1("BACnetPortPermission");

        public enum EnumChoice : uint
        {
            PortId = 0,
            Enabled = 1
        }
        // end generated changes, do not edit changes before this line
    }
}
