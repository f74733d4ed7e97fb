using System;

namespace BACnetDataModel
{        
    /// <summary>
    /// ASN-Type : BACnetRouterEntry.status
    /// </summary>
    public class BACnet_RouterEntryStatus : BACnet_Enumerated
    {
        /// <summary>
        /// ASN-Type : BACnetRouterEntry.status
        /// </summary>
        public static BACnet_RouterEntryStatus.TypeASN1 AsnType = new BACnet_RouterEntryStatus.TypeASN1("BACnetRouterEntry.status");
        
        /// <summary>
        /// Construct object
        /// </summary>
        public BACnet_RouterEntryStatus() : this(AsnType)
        {
        }

        /// <summary>
        /// Construct object
        /// </summary>
        /// <param name="aObject">can be anything translatable to BACnetRouterEntry.status</param>
        public BACnet_RouterEntryStatus(Object aObject) : this()
        {
            // SetValue is the override below, so an EnumChoice passed here is stored as its
            // numeric code.
            SetValue(aObject);
        }

        /// <summary>
        /// Construct object
        /// </summary>
        protected BACnet_RouterEntryStatus(BACnet_RouterEntryStatus.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
		/// Enumerated values
		/// </summary>
		public enum EnumChoice : uint
		{
            /// <summary>
			/// Value = 0
			/// </summary>
			Available	= 0,
            /// <summary>
			/// Value = 1
			/// </summary>
			Busy	= 1,
            /// <summary>
			/// Value = 2
			/// </summary>
			Disconnected	= 2,
		}

        /// <summary>
        /// serialize value
        /// </summary>
        /// <param name="aObject">can be anything translatable to BACnetRouterEntry.status</param>
        public override void SetValue(object aObject)
        {
            // An EnumChoice is turned into its uint code first, because the base type does not
            // know this enum.
            if (aObject is EnumChoice)
            {
                EnumChoice lValue = (EnumChoice)aObject;
                base.SetValue((uint)lValue);
                return;
            }
            // Any other input, including a raw number or a name, is converted by the base.
            base.SetValue(aObject);
        }
        
        /// <summary>
        /// convert actual storage into enumerated value
        /// </summary>
        /// <returns></returns>
        public EnumChoice? GetEnumValue()
        {
            // A null result means no value is stored; that null is passed on rather than mapped to
            // Available.
            uint? lValue = GetUInt32Value();
            // The cast is not checked, so a stored code of 3 or more comes back as an EnumChoice
            // that is none of the named members.
            return lValue.HasValue ? (EnumChoice?)lValue.Value : null;
        }

        /// <summary>
		/// ASN1-Type Manager
		/// </summary>
		public class TypeASN1 : BACnet_Enumerated.TypeASN1
		{
			/// <summary>
			/// Construct object
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName)
			{
                // These codes must match the EnumChoice values, since SetValue stores the enum as
                // its number and GetEnumValue casts the number back.
                AddValue("available", 0);
                AddValue("busy", 1);
                AddValue("disconnected", 2);
            }

			/// <summary>
			/// Create new instance of ObjectASN1.
			/// </summary>
			/// <returns>new instance.</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// The new instance shares this manager and its three named codes.
				return new BACnet_RouterEntryStatus(this);
			}
		}
    }
}
