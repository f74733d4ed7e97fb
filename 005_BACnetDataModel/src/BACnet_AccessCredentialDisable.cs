/*
 * Maps the four credential disable states (none, disable, disable-manual and disable-lockout)
 * between a C# enum, their hyphenated names and the numbers 0 to 3. The shared AsnType descriptor
 * registers the pairs and creates new instances. Enum arguments are reduced to numbers before the
 * base setter stores them, and GetEnumValue turns a stored number back into the enum.
 */
using BACnetDataModel;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetAccessCredentialDisable ::= ENUMERATED {
    ///   none (0),
    ///   disable (1),
    ///   disable-manual (2),
    ///   disable-lockout (3)
    ///   }
    /// </summary>
    public class BACnet_AccessCredentialDisable : BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAccessCredentialDisable");

        /// <summary>
        /// Members chain by one from None = 0 to DisableLockout = 3. The text table uses these
        /// members, so renumbering one here also moves its text mapping.
        /// </summary>
        public enum EnumChoice:uint
        {
        None = 0,
        Disable = ( None + 1 ),
        DisableManual = ( Disable + 1 ),
        DisableLockout = ( DisableManual + 1 )          
        }

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
            : base (aClassName)
            {
                AddValue("none" ,(uint)EnumChoice.None);
                AddValue("disable" ,(uint)EnumChoice.Disable);
                AddValue("disable-manual" ,(uint)EnumChoice.DisableManual);
                AddValue("disable-lockout" ,(uint)EnumChoice.DisableLockout);              
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessCredentialDisable(this); 
            }
        }

        public BACnet_AccessCredentialDisable()
            : this(AsnType)
        {
        }

        public BACnet_AccessCredentialDisable(object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnet_AccessCredentialDisable(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {           
        }

        public EnumChoice? GetEnumValue()
        {
            uint? lUint32Value;
            lUint32Value = GetUInt32Value();
            // With no stored number the result is null. A stored 4 or more is cast without a check
            // into an unnamed member.
            return lUint32Value==null?(EnumChoice?)null:(EnumChoice)lUint32Value.GetValueOrDefault();
        }
                
        public override void SetValue(object aObject)
        {
            // For example, DisableManual becomes 2 and re-enters as a uint, which then reaches the
            // base setter.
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
