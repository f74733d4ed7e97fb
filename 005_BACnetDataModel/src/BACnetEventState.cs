/*
 * Maps the six event states, normal through life-safety-alarm, between a C# enum, their hyphenated
 * text names and the numbers 0 to 5, on top of the enumerated value held by the base class. One
 * shared descriptor, built once in AsnType, registers each name with its number and acts as the
 * factory for new instances. Each constructor binds the instance to a descriptor, and enum
 * arguments are turned into plain numbers before they reach the base setter.
 */
using BACnetDataModel;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// Event-State ::= ENUMERATED {
    ///   normal (0),
    ///   fault (1),
    ///   offnormal (2),
    ///   high-limit (3),
    ///   low-limit (4),
    ///   life-safety-alarm (5)}
    /// </summary>
    public class BACnetEventState : BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventState");

        /// <summary>
        /// Each member is the previous one plus one, so the numbers run from 0 to 5 without gaps.
        /// They are also the numbers registered in the text table below, so the two stay in step.
        /// </summary>
        public enum EnumChoice:uint
        {
        Normal = 0,
        Fault = ( Normal + 1 ),
        Offnormal = ( Fault + 1 ),
        HighLimit = ( Offnormal + 1 ),
        LowLimit = ( HighLimit + 1 ),
        LifeSafetyAlarm = ( LowLimit + 1 )          
        }

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
            : base (aClassName)
            {
                AddValue("normal" ,(uint)EnumChoice.Normal);
                AddValue("fault" ,(uint)EnumChoice.Fault);
                AddValue("offnormal" ,(uint)EnumChoice.Offnormal);
                AddValue("high-limit" ,(uint)EnumChoice.HighLimit);
                AddValue("low-limit" ,(uint)EnumChoice.LowLimit);
                AddValue("life-safety-alarm" ,(uint)EnumChoice.LifeSafetyAlarm);              
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnetEventState(this); 
            }
        }

        public BACnetEventState()
            : this(AsnType)
        {
        }

        public BACnetEventState(object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnetEventState(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {           
        }

        public EnumChoice? GetEnumValue()
        {
            uint? lUint32Value;
            lUint32Value = GetUInt32Value();
            // With no stored number the result is null. Any other number is cast without a range
            // check, so a stored 7 comes back as an EnumChoice value that has no named member.
            return lUint32Value==null?(EnumChoice?)null:(EnumChoice)lUint32Value.GetValueOrDefault();
        }
                
        public override void SetValue(object aObject)
        {
            // Only this class's own nested enum matches here. It is converted to its uint and
            // passed back in, and because a uint fails this test, the second call goes to the base
            // setter.
            if (aObject is EnumChoice)
            {
                 EnumChoice lObject = (EnumChoice)aObject;
                 SetValue((object)((uint)((EnumChoice)lObject)));
            
            }
            else
                base.SetValue(aObject);
        }
    }
}
