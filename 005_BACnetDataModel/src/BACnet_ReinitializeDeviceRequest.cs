/*
 * Models a ReinitializeDevice request as a sequence of a required state, tagged 0, and an optional
 * password, tagged 1. The static AsnType registers the two fields with their tags and optional
 * flags, and the properties carry matching BACnetTag and BACnetOptional attributes. Reads and
 * writes go through the typed getters and setters, which hand the EnumChoice number to the base
 * sequence as the field index.
 */
using BACnetLogger;
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    public class BACnet_ReinitializeDeviceRequest : Sequence
    {
        /// <summary>
        /// The numbers follow the AddField order in TypeASN1: state first, password second.
        /// </summary>
        public enum EnumChoice : uint
        {
            ReinitializedStateOfDevice = 0,
            Password = 1
        }
        public static readonly BACnet_ReinitializeDeviceRequest.TypeASN1 AsnType = new BACnet_ReinitializeDeviceRequest.TypeASN1("ReinitializeDevice-Request");
        public class TypeASN1 :Sequence.TypeASN1
        {
	        public TypeASN1(string aClassName)
	        :base(aClassName)
	        {
		        AddField("reinitializedStateOfDevice", 0, BACnet_ReinitializedStateOfDevice.AsnType, false);
		        // Tag 1 and the true optional flag line up with BACnetTag(1) and
		        // BACnetOptional(true) on the Password property. Changing one without the other
		        // leaves the registered field and the property metadata disagreeing.
		        AddField("password", 1, BACnet_ReinitializeDeviceRequestPassword.AsnType, true);
	        }

	        override public ObjectASN1 NewObjectASN1()
	        {
		        return new BACnet_ReinitializeDeviceRequest(this);
	        }
        }

        /// <summary>
        /// No constructor here takes field values, unlike the ReadRange range types. Callers set
        /// ReinitializedStateOfDevice and Password after construction.
        /// </summary>
        public BACnet_ReinitializeDeviceRequest()
        :this(AsnType)
        {
        }
        
        protected BACnet_ReinitializeDeviceRequest(TypeASN1 aTypeASN1)
        :base(aTypeASN1)
        {
        }

        [
            BACnetLabel("reinitializedStateOfDevice"),
            BACnetTag(0),
            PropertyOrder(0),
            Description("BACnet Type = BACnet_ReinitializeDevice_Request_reinitializedStateOfDevice"),
            RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_ReinitializedStateOfDevice ReinitializedStateOfDevice
        {
            get
            {
		        return GetBACnetReinitializedStateOfDevice();
            }
            set
            {
		        SetBACnetReinitializedStateOfDevice(value);
            }
        }

        [
            BACnetLabel("password"),
            BACnetTag(1),
            BACnetOptional(true),
            DisplayName("Password*"),
            PropertyOrder(1),
            Description("BACnet Type = BACnet_ReinitializeDevice_Request_password"),
            RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_ReinitializeDeviceRequestPassword Password
        {
            get
            {
		        return GetBACnetPassword();
            }
            set
            {
		        SetBACnetPassword(value);
            }
        }

        /// <summary>
        /// Reads index 1. The cast succeeds only when that field holds a
        /// BACnet_ReinitializeDeviceRequestPassword or null.
        /// </summary>
        public BACnet_ReinitializeDeviceRequestPassword GetBACnetPassword()
        {
	        return (BACnet_ReinitializeDeviceRequestPassword) GetIndexValue(EnumChoice.Password);
        }
        public BACnet_ReinitializedStateOfDevice GetBACnetReinitializedStateOfDevice()
        {
	        return (BACnet_ReinitializedStateOfDevice) GetIndexValue(EnumChoice.ReinitializedStateOfDevice);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
	        return InternalGetIndexValue((int)aIndex);
        }

        public void SetBACnetPassword(object aValue)
        {
	        SetIndexValue(EnumChoice.Password, aValue);
        }
        public void SetBACnetReinitializedStateOfDevice(object aValue)
        {
	        SetIndexValue(EnumChoice.ReinitializedStateOfDevice, aValue);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
	        InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
