/*
 * Models the DeviceCommunicationControl request as a three-field sequence: an optional duration, a
 * required enable-disable code and an optional password. The static AsnType registers the fields
 * with the descriptors of BACnet_Unsigned16, the enable-disable enumeration and the length-limited
 * password class. The properties and typed GetBACnet/SetBACnet methods then reach each field by
 * EnumChoice position through GetIndexValue and SetIndexValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// DeviceCommunicationControl-Request ::= SEQUENCE
    /// </summary>
    public class BACnet_DeviceCommunicationControlRequest : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("DeviceCommunicationControl-Request");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Fields are registered in tag order 0, 1, 2. The last argument marks timeDuration
                // and password optional, while enable-disable, passing false, is required; each
                // optional field also carries BACnetOptional and an asterisked DisplayName.
                AddField("timeDuration", 0, BACnet_Unsigned16.AsnType, true);
                AddField("enable-disable", 1, BACnet_DeviceCommunicationControlRequestEnableDisable.AsnType, false);
                AddField("password", 2, BACnet_DeviceCommunicationControlRequestPassword.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DeviceCommunicationControlRequest(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Each member's value equals both its registration position and its context tag, so
            /// EnableDisable is 1 in either sense.
            /// </summary>
            TimeDuration = 0,
            EnableDisable = 1,
            Password = 2
        }

        public BACnet_DeviceCommunicationControlRequest() : this(AsnType) { }
        protected BACnet_DeviceCommunicationControlRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("timeDuration")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [DisplayName("TimeDuration*")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned16")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned16 TimeDuration
        {
            get { return GetBACnetTimeDuration(); }
            set { SetBACnetTimeDuration(value); }
        }

        [BACnetLabel("enable-disable")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_DeviceCommunicationControlRequestEnableDisable")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DeviceCommunicationControlRequestEnableDisable EnableDisable
        {
            get { return GetBACnetEnableDisable(); }
            set { SetBACnetEnableDisable(value); }
        }

        [BACnetLabel("password")]
        [BACnetTag(2)]
        [BACnetOptional(true)]
        [DisplayName("Password*")]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_DeviceCommunicationControlRequestPassword")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DeviceCommunicationControlRequestPassword Password
        {
            get { return GetBACnetPassword(); }
            set { SetBACnetPassword(value); }
        }

        public BACnet_Unsigned16 GetBACnetTimeDuration()
        {
            // No presence check is made for this optional field; the result is whatever object
            // sits at position 0, cast to BACnet_Unsigned16.
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.TimeDuration);
        }

        public BACnet_DeviceCommunicationControlRequestEnableDisable GetBACnetEnableDisable()
        {
            return (BACnet_DeviceCommunicationControlRequestEnableDisable)GetIndexValue(EnumChoice.EnableDisable);
        }

        public BACnet_DeviceCommunicationControlRequestPassword GetBACnetPassword()
        {
            return (BACnet_DeviceCommunicationControlRequestPassword)GetIndexValue(EnumChoice.Password);
        }

        public void SetBACnetTimeDuration(object aValue)
        {
            SetIndexValue(EnumChoice.TimeDuration, aValue);
        }

        public void SetBACnetEnableDisable(object aValue)
        {
            // If the slot holds the enable-disable type, as the getter's cast expects, an
            // EnumChoice argument reaches its SetValue override, which stores the numeric code;
            // for example, Disable is stored as 1.
            SetIndexValue(EnumChoice.EnableDisable, aValue);
        }

        public void SetBACnetPassword(object aValue)
        {
            // The password class's descriptor sets length bounds of 1 and 20; this method itself
            // applies none.
            SetIndexValue(EnumChoice.Password, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
