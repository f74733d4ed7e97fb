/*
 * Maps the ten reasons a credential can be disabled, disabled through disabled-manual, between a
 * C# enum, hyphenated names and the numbers 0 to 9. One shared AsnType descriptor registers every
 * name and number pair and serves as the instance factory. Constructors bind to it, enum inputs
 * are converted to numbers for the base setter, and GetEnumValue converts a stored number back.
 */
using BACnetDataModel;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetAccessCredentialDisableReason ::= ENUMERATED {
    ///   disabled (0),
    ///   disabled-needs-provisioning (1),
    ///   disabled-unassigned (2),
    ///   disabled-not-yet-active (3),
    ///   disabled-expired (4),
    ///   disabled-lockout (5),
    ///   disabled-max-days (6),
    ///   disabled-max-uses (7),
    ///   disabled-inactivity (8),
    ///   disabled-manual (9)
    ///   }
    /// </summary>
    public class BACnet_AccessCredentialDisableReason : BACnet_Enumerated
    {
        /// <summary>
        /// Created once and shared by every instance made with the public constructors. The
        /// sequence-of list of disable reasons also uses it as its element type.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAccessCredentialDisableReason");

        /// <summary>
        /// Each member is the previous one plus one, running from Disabled = 0 to DisabledManual =
        /// 9 with no gaps.
        /// </summary>
        public enum EnumChoice:uint
        {
        Disabled = 0,
        DisabledNeedsProvisioning = ( Disabled + 1 ),
        DisabledUnassigned = ( DisabledNeedsProvisioning + 1 ),
        DisabledNotYetActive = ( DisabledUnassigned + 1 ),
        DisabledExpired = ( DisabledNotYetActive + 1 ),
        DisabledLockout = ( DisabledExpired + 1 ),
        DisabledMaxDays = ( DisabledLockout + 1 ),
        DisabledMaxUses = ( DisabledMaxDays + 1 ),
        DisabledInactivity = ( DisabledMaxUses + 1 ),
        DisabledManual = ( DisabledInactivity + 1 )          
        }

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
            : base (aClassName)
            {
                AddValue("disabled" ,(uint)EnumChoice.Disabled);
                AddValue("disabled-needs-provisioning" ,(uint)EnumChoice.DisabledNeedsProvisioning);
                AddValue("disabled-unassigned" ,(uint)EnumChoice.DisabledUnassigned);
                AddValue("disabled-not-yet-active" ,(uint)EnumChoice.DisabledNotYetActive);
                AddValue("disabled-expired" ,(uint)EnumChoice.DisabledExpired);
                AddValue("disabled-lockout" ,(uint)EnumChoice.DisabledLockout);
                AddValue("disabled-max-days" ,(uint)EnumChoice.DisabledMaxDays);
                AddValue("disabled-max-uses" ,(uint)EnumChoice.DisabledMaxUses);
                AddValue("disabled-inactivity" ,(uint)EnumChoice.DisabledInactivity);
                AddValue("disabled-manual" ,(uint)EnumChoice.DisabledManual);              
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessCredentialDisableReason(this); 
            }
        }

        public BACnet_AccessCredentialDisableReason()
            : this(AsnType)
        {
        }

        public BACnet_AccessCredentialDisableReason(object aObject)
            : this()
        {
            // Runs after this() has bound the object to AsnType, so an enum member or any other
            // value is set on a fully typed object.
            SetValue(aObject);
        }

        protected BACnet_AccessCredentialDisableReason(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {           
        }

        public EnumChoice? GetEnumValue()
        {
            uint? lUint32Value;
            lUint32Value = GetUInt32Value();
            // Null when no number is stored. A number of 10 or more is cast without a check into
            // an unnamed member.
            return lUint32Value==null?(EnumChoice?)null:(EnumChoice)lUint32Value.GetValueOrDefault();
        }
                
        public override void SetValue(object aObject)
        {
            // Only this class's nested enum takes this path. DisabledExpired, for example, becomes
            // 4 and comes back in as a uint that goes to the base setter.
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
