using BACnetLogger;
using Newtonsoft.Json;
using System;


namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet event-message-texts Type
	/// </summary>
	public class BACnet_IntegerValueEventMessageTexts : ArrayOf
	{
		/// <summary>
		/// ASN1 sub Type
		/// </summary>
		public class TypeASN1 : ArrayOf.TypeASN1
		{
			/// <summary>
			/// TypeASN1 constructor
			/// </summary>
			/// <param name="aClassName">Name of the class</param>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, new uint?(3))
			{
			}

			/// <summary>
			/// Allocates a BACnet_IntegerValueEventMessageTexts
			/// </summary>
			/// <returns>Allocated BACnet_IntegerValueEventMessageTexts</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// The array is fixed at 3 CharacterString elements through new uint?(3).
				return new BACnet_IntegerValueEventMessageTexts(this);
			}
		};

		/// <summary>
		/// BACnet event-message-texts ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("INTEGER-VALUE.event-message-texts");

		/// <summary>
		/// Returns an element of the list of
		/// </summary>
		/// <param name="aIndex">Index of the list</param>
		/// <returns>Element BACnet_CharacterString of the list</returns>
		public BACnet_CharacterString GetBACnetElement(uint aIndex)
		{
			// The cast relies on every element being a CharacterString, and the index is limited
			// by the fixed size of 3.
			return (BACnet_CharacterString)GetIndexValue(aIndex);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_IntegerValueEventMessageTexts() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_IntegerValueEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
