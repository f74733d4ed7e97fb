using System.ComponentModel;

using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_Prescale : Sequence
    {
        // begin generated changes, do not edit changes after this line
        public BACnet_Prescale() : this(AsnType) { }
        protected BACnet_Prescale(BACnet_Prescale.TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("Multiplier")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = " + nameof(BACnet_Unsigned))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned Multiplier
        {
            get
            {
                return (BACnet_Unsigned)GetBACnetMultiplier();
            }
            set
            {
                SetBACnetMultiplier(value);
            }
        }

        public BACnet_Unsigned GetBACnetMultiplier()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_Prescale.EnumChoice.Multiplier);
        }

        public ObjectASN1 GetIndexValue(BACnet_Prescale.EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        public void SetBACnetMultiplier(object aValue)
        {
            SetIndexValue(BACnet_Prescale.EnumChoice.Multiplier, aValue);
        }

        public void SetIndexValue(BACnet_Prescale.EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        [BACnetLabel("ModuloDivide")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = " + nameof(BACnet_Unsigned))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned ModuloDivide
        {
            get
            {
                return (BACnet_Unsigned)GetBACnetModuloDivide();
            }
            set
            {
                SetBACnetModuloDivide(value);
            }
        }

        public BACnet_Unsigned GetBACnetModuloDivide()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_Prescale.EnumChoice.ModuloDivide);
        }

        public void SetBACnetModuloDivide(object aValue)
        {
            SetIndexValue(BACnet_Prescale.EnumChoice.ModuloDivide, aValue);
        }

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("Multiplier", 0, BACnet_Unsigned.AsnType, false);
                AddField("ModuloDivide", 1, BACnet_Unsigned.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Prescale(this);
            }
        }

        public static readonly new TypeASN1 AsnType = new BACnet_Prescale.TypeASN1("BACnetPrescale");

        public enum EnumChoice : uint
        {
            Multiplier = 0,
            ModuloDivide = 1
        }
        // end generated changes, do not edit changes before this line
    }
}
