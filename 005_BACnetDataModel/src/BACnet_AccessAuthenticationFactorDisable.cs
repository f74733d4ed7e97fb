/*
 * Maps the six authentication-factor disable states, none through disabled-destroyed, between a C#
 * enum, their hyphenated names and the numbers 0 to 5. The shared AsnType descriptor registers
 * these pairs and creates instances. Constructors bind to it, enum arguments are stored as their
 * number through the base setter, and GetEnumValue converts them back.
 */
using BACnetDataModel;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetAccessAuthenticationFactorDisable ::= ENUMERATED {
    ///   none (0),
    ///   disabled (1),
    ///   disabled-lost (2),
    ///   disabled-stolen (3),
    ///   disabled-damaged (4),
    ///   disabled-destroyed (5)
    ///   }
    /// </summary>
    public class BACnet_AccessAuthenticationFactorDisable : BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAccessAuthenticationFactorDisable");

        /// <summary>
        /// Members chain by one from None = 0 and end at DisabledDestroyed = 5. The text table
        /// reads these members, so the two change together.
        /// </summary>
        public enum EnumChoice:uint
        {
        None = 0,
        Disabled = ( None + 1 ),
        DisabledLost = ( Disabled + 1 ),
        DisabledStolen = ( DisabledLost + 1 ),
        DisabledDamaged = ( DisabledStolen + 1 ),
        DisabledDestroyed = ( DisabledDamaged + 1 )          
        }

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
            : base (aClassName)
            {
                AddValue("none" ,(uint)EnumChoice.None);
                AddValue("disabled" ,(uint)EnumChoice.Disabled);
                AddValue("disabled-lost" ,(uint)EnumChoice.DisabledLost);
                AddValue("disabled-stolen" ,(uint)EnumChoice.DisabledStolen);
                AddValue("disabled-damaged" ,(uint)EnumChoice.DisabledDamaged);
                AddValue("disabled-destroyed" ,(uint)EnumChoice.DisabledDestroyed);              
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // This is the factory path for the descriptor: the protected constructor ties the
                // new object to this descriptor.
                return new BACnet_AccessAuthenticationFactorDisable(this); 
            }
        }

        public BACnet_AccessAuthenticationFactorDisable()
            : this(AsnType)
        {
        }

        public BACnet_AccessAuthenticationFactorDisable(object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnet_AccessAuthenticationFactorDisable(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {           
        }

        public EnumChoice? GetEnumValue()
        {
            uint? lUint32Value;
            lUint32Value = GetUInt32Value();
            // Null means no number is stored. Numbers above 5 are still cast, because the cast
            // does not check the range.
            return lUint32Value==null?(EnumChoice?)null:(EnumChoice)lUint32Value.GetValueOrDefault();
        }
                
        public override void SetValue(object aObject)
        {
            // Converts this class's enum to its uint and calls itself again, which lands in the
            // base setter. Everything else goes to the base setter directly.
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
