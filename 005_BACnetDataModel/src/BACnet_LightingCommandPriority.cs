/*
 * Defines the lighting-command priority as a BACnet_Unsigned whose shared descriptor carries the
 * range 1 to 16.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetLightingCommand priority: BACnetUnsigned(1..16)
    /// </summary>
    public class BACnet_LightingCommandPriority : BACnet_Unsigned
    {
        public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // The limits sit on the descriptor in AsnType, so every instance from the public
                // constructors shares them. A value such as 17 lies outside this range.
                this.SetMinValue(1);
                this.SetMaxValue(16);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LightingCommandPriority(this);
            }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLightingCommand.priority");

        public BACnet_LightingCommandPriority()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor so the range-carrying descriptor is in place
        /// before SetValue runs.
        /// </summary>
        public BACnet_LightingCommandPriority(Object aObject)
            : this()
        {
            this.SetValue(aObject);
        }

        protected BACnet_LightingCommandPriority(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
    }
}
