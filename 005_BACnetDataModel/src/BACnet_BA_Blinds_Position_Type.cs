/*
 * Models a blinds position as a BACnet sequence of two reals, with height at index 0 and angle at
 * index 1. TypeASN1 registers both fields in that order, and EnumChoice names the same indexes.
 * The typed properties reach a field through GetIndexValue or SetIndexValue, casting on read and
 * calling the held field's SetValue on write.
 */
namespace BACnetDataModel
{
    using System;
    using System.ComponentModel;
    using System.Linq;

    using Newtonsoft.Json;

    using BACnetLogger;

    public class BACnet_BA_Blinds_Position_Type: Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BA_Blinds_Position_Type");

        /// <summary>
        /// Numbering starts from 0 here, unlike the command types, where height is index 1. Each
        /// value must match the AddField index below.
        /// </summary>
        public enum EnumChoice: uint
        {
            HeightPosition = 0,
            AnglePosition = 1,
        }

        public BACnet_BA_Blinds_Position_Type():
                this(AsnType)
        {
        }

        protected BACnet_BA_Blinds_Position_Type(TypeASN1 aTypeASN1):
                base(aTypeASN1)
        {
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The value goes to the field object already in the sequence, which remains the same
            // instance after the write.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        [BACnetLabel("HeightPosition")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real HeightPosition
        {
            get
            {
                return GetBACnetHeightPosition();
            }
            set
            {
                SetBACnetHeightPosition(value);
            }
        }
        public BACnet_Real GetBACnetHeightPosition()
        {
            return (BACnet_Real)GetIndexValue(EnumChoice.HeightPosition);
        }

        public void SetBACnetHeightPosition(object aValue)
        {
            SetIndexValue(EnumChoice.HeightPosition, aValue);
        }

        [BACnetLabel("AnglePosition")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real AnglePosition
        {
            get
            {
                return GetBACnetAnglePosition();
            }
            set
            {
                SetBACnetAnglePosition(value);
            }
        }
        public BACnet_Real GetBACnetAnglePosition()
        {
            // Throws InvalidCastException if index 1 does not hold a BACnet_Real.
            return (BACnet_Real)GetIndexValue(EnumChoice.AnglePosition);
        }

        public void SetBACnetAnglePosition(object aValue)
        {
            SetIndexValue(EnumChoice.AnglePosition, aValue);
        }

        public class TypeASN1: Sequence.TypeASN1
        {
            public TypeASN1(string aClassName): base(aClassName)
            {
                // Both fields use BACnet_Real.AsnType. Adding a field needs a matching EnumChoice
                // member, tag and property.
                AddField("HeightPosition", 0, BACnet_Real.AsnType, false);
                AddField("AnglePosition", 1, BACnet_Real.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BA_Blinds_Position_Type(this);
            }
        }
    }
}
