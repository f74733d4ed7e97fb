/*
 * Models one authentication policy element as a two-field sequence: a device object reference for
 * credential data input, and an unsigned index. The descriptor registers both fields, and the
 * typed accessors and attributed properties reach them by position through EnumChoice.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnetAuthenticationPolicyElement : Sequence
    {
        public BACnetAuthenticationPolicyElement() : this(AsnType)
        {
        }

        protected BACnetAuthenticationPolicyElement(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Each value must match the position of its AddField call in TypeASN1, because the
        /// accessors pass it as the field index.
        /// </summary>
        public enum EnumChoice : uint
        {
            CredentialDataInput = 0,
            Index = 1
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAuthenticationPolicy.policy_element");
        public class TypeASN1 : Sequence.TypeASN1
        {
            /// <summary>
            /// Field order matters: this first call becomes index 0 and the second becomes index 1,
            /// matching EnumChoice and the BACnetTag values.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("CredentialDataInput", 0, BACnet_DeviceObjectReference.AsnType, false); // BACnetDeviceObjectReference
                AddField("Index", 1, BACnet_Unsigned.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnetAuthenticationPolicyElement(this);
            }
        }

        public BACnet_DeviceObjectReference GetBACnetCredentialDataInput()
        {
            return ((BACnet_DeviceObjectReference)GetIndexValue(EnumChoice.CredentialDataInput));
        }

        public void SetBACnetCredentialDataInput(object aValue)
        {
            SetIndexValue(EnumChoice.CredentialDataInput, aValue);
        }
        
        /// <summary>
        /// RefreshProperties.All makes a property grid re-read every property after this one is
        /// set.
        /// </summary>
        [BACnetLabel("CredentialDataInput")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_DeviceObjectReference")]
        public BACnet_DeviceObjectReference CredentialDataInput
        {
            get { return (GetBACnetCredentialDataInput()); }
            set { SetBACnetCredentialDataInput(value); }
        }

        public BACnet_Unsigned GetBACnetIndex()
        {
            return ((BACnet_Unsigned)GetIndexValue(EnumChoice.Index));
        }

        public void SetBACnetIndex(object aValue)
        {
            SetIndexValue(EnumChoice.Index, aValue);
        }
        
        [BACnetLabel("Index")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Unsigned")]
        public BACnet_Unsigned Index
        {
            get { return (GetBACnetIndex()); }
            set { SetBACnetIndex(value); }
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return (InternalGetIndexValue((int)aIndex));
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Passes aValue to the SetValue of the field object already held at that position,
            // rather than storing aValue in its place.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
