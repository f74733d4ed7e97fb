using BACnetLogger;
using Newtonsoft.Json;
using System;

namespace BACnetDataModel
{
	/// <summary>
	/// BACnet enumerated fault-type type
	/// </summary>
	public class BACnet_FaultType : BACnet_Enumerated
	{
		/// <summary>
		/// ASN1 sub Type
		/// </summary>
		public class TypeASN1 : BACnet_Enumerated.TypeASN1
		{
			/// <summary>
			/// TypeASN1 constructor
			/// </summary>
			/// <param name="aClassName">Name of the class</param>
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// The numeric codes must match EnumChoice below, because GetEnumValue casts the
				// stored number straight to EnumChoice.
				AddValue("none", 0);
				AddValue("fault-characterstring", 1);
				AddValue("fault-extended", 2);
				AddValue("fault-life-safety", 3);
				AddValue("fault-state", 4);
				AddValue("fault-status-flags", 5);
				AddValue("fault-out-of-range", 6);
				AddValue("fault-listed", 7);
			}

			/// <summary>
			/// Allocates a BACnet_FaultType
			/// </summary>
			/// <returns>Allocated BACnet_FaultType</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// Creates the instance with the name-to-code table registered above.
				return new BACnet_FaultType(this);
			}
		};

		/// <summary>
		/// BACnet fault-type ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetFaultType");

		/// <summary>
		/// Enum type
		/// </summary>
		public enum EnumChoice : uint
		{
			/// <summary>
			/// ENUM None 0
			/// </summary>
			None = 0,
			/// <summary>
			/// ENUM FaultCharacterstring 1
			/// </summary>
			FaultCharacterstring = 1,
			/// <summary>
			/// ENUM FaultExtended 2
			/// </summary>
			FaultExtended = 2,
			/// <summary>
			/// ENUM FaultLifeSafety 3
			/// </summary>
			FaultLifeSafety = 3,
			/// <summary>
			/// ENUM FaultState 4
			/// </summary>
			FaultState = 4,
			/// <summary>
			/// ENUM FaultStatusFlags 5
			/// </summary>
			FaultStatusFlags = 5,
			/// <summary>
			/// ENUM FaultOutOfRange 6
			/// </summary>
			FaultOutOfRange = 6,
			/// <summary>
			/// ENUM FaultListed 7
			/// </summary>
			FaultListed = 7,
		}

		/// <summary>
		/// Returns an enumerated value of type BACnet_FaultType
		/// </summary>
		/// <returns>Value</returns>
		public EnumChoice? GetEnumValue()
		{
			// A null result means no value has been set, and it is passed back as a null
			// EnumChoice.
			uint? lNullableData = GetUInt32Value();
			// The cast does not check range, so a stored number above 7 comes back as an undefined
			// EnumChoice value.
			return lNullableData.HasValue ? (EnumChoice?)lNullableData : null;
		}

		/// <summary>
		/// Sets an enumerated value of type BACnet_FaultType
		/// </summary>
		/// <param name="aObject">Value of the enumerated to set</param>
		public override void SetValue(object aObject)
		{
			// An EnumChoice is turned into its number first. Every other input, such as a uint or
			// a name, goes to the base class unchanged.
			if (aObject is EnumChoice)
			{
				EnumChoice lValue = (EnumChoice)aObject;
				// This calls back into SetValue with a boxed uint, which fails the EnumChoice test
				// and so reaches the base class.
				SetValue((uint)lValue);
			}
			else
				base.SetValue(aObject);
		}


		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_FaultType() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor for BACnet_FaultType
		/// </summary>
		/// <param name="aObject">value</param>
		public BACnet_FaultType(object aObject)
			: this()
		{
			// This runs after the default constructor, so the type is bound before the value is
			// applied.
			SetValue(aObject);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub type</param>
		protected BACnet_FaultType(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
