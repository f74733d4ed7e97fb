/*
 * Defines the device state requested in a ReinitializeDevice request as an enumerated value with
 * eight named choices, coldstart through activatechanges. The type registers each name with its
 * number, and GetEnumValue turns the stored number back into the C# enum. SetValue accepts that
 * enum by converting it to a uint before the base class stores it.
 */
using BACnetLogger;
using System.Collections.Generic;

namespace BACnetDataModel
{
    public class BACnet_ReinitializedStateOfDevice : BACnet_Enumerated
    {
        public enum EnumChoice : uint
        {
            Coldstart = 0,
            Warmstart = 1,
            Startbackup = 2,
            Endbackup = 3,
            Startrestore = 4,
            Endrestore = 5,
            Abortrestore = 6,
            Activatechanges = 7
        }
        public static readonly BACnet_ReinitializedStateOfDevice.TypeASN1 AsnType = new BACnet_ReinitializedStateOfDevice.TypeASN1("ReinitializeDevice-Request.reinitializedStateOfDevice");
        public class TypeASN1 :BACnet_Enumerated.TypeASN1
        {
	        public TypeASN1(string aClassName)
	        :base(aClassName)
	        {
		        AddValue("coldstart", (uint)EnumChoice.Coldstart);
		        AddValue("warmstart", (uint)EnumChoice.Warmstart);
		        AddValue("startbackup", (uint)EnumChoice.Startbackup);
		        AddValue("endbackup", (uint)EnumChoice.Endbackup);
		        AddValue("startrestore", (uint)EnumChoice.Startrestore);
		        AddValue("endrestore", (uint)EnumChoice.Endrestore);
		        AddValue("abortrestore", (uint)EnumChoice.Abortrestore);
		        AddValue("activatechanges", (uint)EnumChoice.Activatechanges);
	        }

	        override public ObjectASN1 NewObjectASN1()
	        {
		        return new BACnet_ReinitializedStateOfDevice(this);
	        }
        }

        public BACnet_ReinitializedStateOfDevice()
        :this(AsnType)
        {
        }

        public BACnet_ReinitializedStateOfDevice(object aObject)
        :this()
        {
	        SetValue(aObject);
        }
        
        protected BACnet_ReinitializedStateOfDevice(TypeASN1 aTypeASN1)
        :base(aTypeASN1)
        {
        }

        /// <summary>
        /// A null number gives null. Any other number is cast without a range check, so a stored 9
        /// comes back as (EnumChoice)9, which matches no named member.
        /// </summary>
        public EnumChoice? GetEnumValue()
        {
	        uint? lEnumValue = GetUInt32Value();
	        return lEnumValue.HasValue?(EnumChoice?)lEnumValue.GetValueOrDefault():null;
        }

        override public void SetValue(object aObject)
        {
	        if (aObject is EnumChoice)
	        {
		        EnumChoice lEnumChoice = (EnumChoice)aObject;
		        // Boxing the uint as object sends the call into this override again. There it is
		        // no longer an EnumChoice, so it falls through to base.SetValue; for example,
		        // Warmstart becomes 1u.
		        SetValue((object)(uint)lEnumChoice);
		        return;
	        }
	        base.SetValue(aObject);
        }
    }
}
