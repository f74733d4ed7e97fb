/*
 * Defines the password carried in a ReinitializeDevice request as a character string whose type
 * allows a length from 1 to 20.
 */
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_ReinitializeDeviceRequestPassword : BACnet_CharacterString
    {
        public static readonly BACnet_ReinitializeDeviceRequestPassword.TypeASN1 AsnType = new BACnet_ReinitializeDeviceRequestPassword.TypeASN1("ReinitializeDevice-Request.password");
        public class TypeASN1 :BACnet_CharacterString.TypeASN1
        {
	        public TypeASN1(string aClassName)
	        :base(aClassName)
	        {
		        SetMinLength(1);
		        SetMaxLength(20);
	        }

	        override public ObjectASN1 NewObjectASN1()
	        {
		        return new BACnet_ReinitializeDeviceRequestPassword(this);
	        }
        }

        public BACnet_ReinitializeDeviceRequestPassword()
        :this(AsnType)
        {
        }

        /// <summary>
        /// Binds the instance to AsnType first, so the value passed to SetValue goes into an object
        /// that already carries the 1 to 20 length limits.
        /// </summary>
        public BACnet_ReinitializeDeviceRequestPassword(object aObject)
        :this()
        {
	        SetValue(aObject);
        }
        
        protected BACnet_ReinitializeDeviceRequestPassword(TypeASN1 aTypeASN1)
        :base(aTypeASN1)
        {
        }
    }
}
