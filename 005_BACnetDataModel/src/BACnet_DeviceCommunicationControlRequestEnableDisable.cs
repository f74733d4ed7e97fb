/*
 * Wraps the DeviceCommunicationControl enable-disable enumeration on top of BACnet_Enumerated. The
 * static descriptor registers the three names with their codes, and the class translates between
 * the stored unsigned code and the nested EnumChoice.
 */
using System;

namespace BACnetDataModel
{
    // DeviceCommunicationControl-Request.enable-disable ::= ENUMERATED {
    //     enable (0),
    //     disable (1),
    //     disableInitiation (2)
    // }
    public class BACnet_DeviceCommunicationControlRequestEnableDisable : BACnet_Enumerated
    {
        /// <summary>
        /// The numbers are the wire codes registered with AddValue below.
        /// </summary>
        public enum EnumChoice : uint
        {
            Enable = 0,
            Disable = 1,
            DisableInitiation = 2
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("DeviceCommunicationControl-Request.enable-disable");

        public new class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("enable", 0u);
                AddValue("disable", 1u);
                AddValue("disableInitiation", 2u);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DeviceCommunicationControlRequestEnableDisable(this);
            }
        }

        public BACnet_DeviceCommunicationControlRequestEnableDisable() : this(AsnType) { }
        /// <summary>
        /// Runs after the parameterless constructor binds AsnType, then calls the overridden
        /// SetValue below.
        /// </summary>
        public BACnet_DeviceCommunicationControlRequestEnableDisable(object aObject) : this() { SetValue(aObject); }
        protected BACnet_DeviceCommunicationControlRequestEnableDisable(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public EnumChoice? GetEnumValue()
        {
            uint? vValue = GetUInt32Value();
            // A stored 2 becomes DisableInitiation, and no stored value becomes null; the cast
            // does not check range, so a code such as 5 comes back as an undefined EnumChoice
            // value.
            return vValue.HasValue ? (EnumChoice?)vValue.GetValueOrDefault() : null;
        }

        /// <summary>
        /// Also accepts an EnumChoice member, stored as its code.
        /// </summary>
        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
                SetValue((object)(uint)(EnumChoice)aObject);
            else base.SetValue(aObject);
        }
    }
}
