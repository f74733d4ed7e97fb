/*
 * Models the four status flags (in-alarm, fault, overridden and out-of-service) as bit positions 0
 * to 3 of a bit string held by the base class. The shared AsnType descriptor names each bit and
 * creates new instances. The typed getters and setters turn a flag into its bit index and delegate
 * to the base index accessors, and SetAllValues writes all four bits at once.
 */
using BACnetDataModel;
using System;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// Status-Flags ::= BIT STRING {  -- accessed as individual flags
    ///            -- IMPLICIT values
    ///            in-alarm (0),
    ///            fault (1),
    ///            overridden (2),
    ///            out-of-service (3)
    ///          }
    /// </summary>
    public class BACnetStatusFlags : BACnet_BitString
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetStatusFlags");

        /// <summary>
        /// These member numbers are the bit indexes used by every getter and setter below.
        /// SetAllValues walks this enum, so any member added here also becomes a bit that it sets.
        /// </summary>
        public enum EnumChoice:uint
        {
        InAlarm = 0,
        Fault = ( InAlarm + 1 ),
        Overridden = ( Fault + 1 ),
        OutOfService = ( Overridden + 1 )                
        }

        public class TypeASN1 : BACnet_BitString.TypeASN1
        {
            public TypeASN1(string aClassName)
            : base (aClassName)
            {
                AddValue("in-alarm" ,(uint)EnumChoice.InAlarm);
                AddValue("fault" ,(uint)EnumChoice.Fault);
                AddValue("overridden" ,(uint)EnumChoice.Overridden);
                AddValue("out-of-service" ,(uint)EnumChoice.OutOfService);              
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnetStatusFlags(this); 
            }
        }

        public BACnetStatusFlags()
            : this(AsnType)
        {
        }

        public BACnetStatusFlags(object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnetStatusFlags(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {           
        }

        public bool? GetBACnetFault()
        {
            return GetIndexValue(EnumChoice.Fault);
        }

        public bool? GetBACnetInAlarm()
        {
            return GetIndexValue(EnumChoice.InAlarm);
        }

        public bool? GetBACnetOutOfService()
        {
            return GetIndexValue(EnumChoice.OutOfService);
        }

        public bool? GetBACnetOverridden()
        {
            return GetIndexValue(EnumChoice.Overridden);
        }

        /// <summary>
        /// Overload that turns a flag into its bit number, so GetIndexValue(EnumChoice.Overridden)
        /// reads bit 2.
        /// </summary>
        public bool? GetIndexValue(EnumChoice aIndex)
        {
            return GetIndexValue((uint)aIndex);
        }

        public void SetAllValues(bool aDefaultValue)
        {
            // Enum.GetValues yields the boxed members 0 to 3, and the uint loop variable unboxes
            // each one to its underlying number. One call therefore sets all four bits to the
            // given value.
            foreach (uint idx in Enum.GetValues(typeof(BACnetStatusFlags.EnumChoice)))
            {
                SetIndexValue(idx, aDefaultValue);
            }
        }

        public void SetBacnetFault(bool aValue)
        {
            SetIndexValue(EnumChoice.Fault, aValue);
        }

        public void SetBacnetInAlarm(bool aValue)
        {
            SetIndexValue(EnumChoice.InAlarm, aValue);
        }

        public void SetBacnetOutOfService(bool aValue)
        {
            SetIndexValue(EnumChoice.OutOfService, aValue);
        }

        public void SetBacnetOverridden(bool aValue)
        {
            SetIndexValue(EnumChoice.Overridden, aValue);
        }

        public void SetIndexValue(EnumChoice aIndex,bool aValue)
        {
            SetIndexValue((uint)aIndex, aValue);
        }
    }
}
