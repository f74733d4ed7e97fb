using BACnetLogger;
using Newtonsoft.Json;
using System;

namespace BACnetDataModel
{
	/// <summary>
	/// BACnet unsigned group-channel-value-overridingPriority type
	/// </summary>
	public class BACnet_GroupChannelValueOverridingPriority : BACnet_Unsigned
	{
		/// <summary>
		/// ASN1 sub Type
		/// </summary>
		public new class TypeASN1 : BACnet_Unsigned.TypeASN1
		{
			/// <summary>
			/// TypeASN1 constructor
			/// </summary>
			/// <param name="aClassName">Name of the class</param>
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// The lowest allowed priority is 1, so 0 is out of range. Both limits are set on
				// the shared type object, which affects every instance.
				base.SetMinValue(1);
				// The highest allowed priority is 16, so the full valid range is 1..16.
				base.SetMaxValue(16);
			}

			/// <summary>
			/// Allocates a BACnet_GroupChannelValueOverridingPriority
			/// </summary>
			/// <returns>Allocated BACnet_GroupChannelValueOverridingPriority</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// Creates an instance that carries the 1..16 limits.
				return new BACnet_GroupChannelValueOverridingPriority(this);
			}
		};

		/// <summary>
		/// BACnet group-channel-value-overridingPriority ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetGroupChannelValue.overridingPriority");



		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_GroupChannelValueOverridingPriority() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor for BACnet_GroupChannelValueOverridingPriority
		/// </summary>
		/// <param name="aObject">value</param>
		public BACnet_GroupChannelValueOverridingPriority(object aObject)
			: this()
		{
			// The value is set after binding to AsnType, so the limits apply when SetValue checks
			// them in the base class.
			SetValue(aObject);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub type</param>
		protected BACnet_GroupChannelValueOverridingPriority(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
