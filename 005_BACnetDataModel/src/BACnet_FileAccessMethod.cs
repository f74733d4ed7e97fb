using BACnetLogger;
using Newtonsoft.Json;
using System;

namespace BACnetDataModel
{
	/// <summary>
	/// BACnet enumerated file-access-method type
	/// </summary>
	public class BACnet_FileAccessMethod : BACnet_Enumerated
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
				// These codes must stay in step with EnumChoice, because GetEnumValue casts
				// without a lookup.
				AddValue("record-access", 0);
				AddValue("stream-access", 1);
			}

			/// <summary>
			/// Allocates a BACnet_FileAccessMethod
			/// </summary>
			/// <returns>Allocated BACnet_FileAccessMethod</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// Creates the instance with the two-value table registered above.
				return new BACnet_FileAccessMethod(this);
			}
		};

		/// <summary>
		/// BACnet file-access-method ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetFileAccessMethod");

		/// <summary>
		/// Enum type
		/// </summary>
		public enum EnumChoice : uint
		{
			/// <summary>
			/// ENUM RecordAccess 0
			/// </summary>
			RecordAccess = 0,
			/// <summary>
			/// ENUM StreamAccess 1
			/// </summary>
			StreamAccess = 1,
		}

		/// <summary>
		/// Returns an enumerated value of type BACnet_FileAccessMethod
		/// </summary>
		/// <returns>Value</returns>
		public EnumChoice? GetEnumValue()
		{
			// Null means that no value is stored.
			uint? lNullableData = GetUInt32Value();
			// The number is cast unchecked, so a value of 2 or more gives an EnumChoice outside
			// the named members.
			return lNullableData.HasValue ? (EnumChoice?)lNullableData : null;
		}

		/// <summary>
		/// Sets an enumerated value of type BACnet_FileAccessMethod
		/// </summary>
		/// <param name="aObject">Value of the enumerated to set</param>
		public override void SetValue(object aObject)
		{
			// EnumChoice input is turned into a uint, and any other input type goes to the base
			// class.
			if (aObject is EnumChoice)
			{
				EnumChoice lValue = (EnumChoice)aObject;
				// The boxed uint no longer matches EnumChoice, so this call ends in the base class
				// with no loop.
				SetValue((uint)lValue);
			}
			else
				base.SetValue(aObject);
		}


		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_FileAccessMethod() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor for BACnet_FileAccessMethod
		/// </summary>
		/// <param name="aObject">value</param>
		public BACnet_FileAccessMethod(object aObject)
			: this()
		{
			// Binds the type first through this(), then stores the given value.
			SetValue(aObject);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub type</param>
		protected BACnet_FileAccessMethod(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
