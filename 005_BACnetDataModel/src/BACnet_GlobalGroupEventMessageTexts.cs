using BACnetLogger;
using Newtonsoft.Json;
using System;


namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet event-message-texts Type
	/// </summary>
	public class BACnet_GlobalGroupEventMessageTexts : ArrayOf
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
			/// Allocates a BACnet_GlobalGroupEventMessageTexts
			/// </summary>
			/// <returns>Allocated BACnet_GlobalGroupEventMessageTexts</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// The array is fixed at 3 CharacterString elements by the new uint?(3) passed to
				// the base constructor.
				return new BACnet_GlobalGroupEventMessageTexts(this);
			}
		};

		/// <summary>
		/// BACnet event-message-texts ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("GLOBAL-Group.event-message-texts");

		/// <summary>
		/// Returns an element of the list of
		/// </summary>
		/// <param name="aIndex">Index of the list</param>
		/// <returns>Element BACnet_CharacterString of the list</returns>
		public BACnet_CharacterString GetBACnetElement(uint aIndex)
		{
			// Valid indices are bounded by that fixed size of 3. How an out-of-range index is
			// handled depends on the base GetIndexValue.
			return (BACnet_CharacterString)GetIndexValue(aIndex);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_GlobalGroupEventMessageTexts() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_GlobalGroupEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
