using BACnetLogger;
using Newtonsoft.Json;
using System;


namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet event-message-texts-config Type
	/// </summary>
	public class BACnet_GlobalGroupEventMessageTextsConfig : ArrayOf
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
			/// Allocates a BACnet_GlobalGroupEventMessageTextsConfig
			/// </summary>
			/// <returns>Allocated BACnet_GlobalGroupEventMessageTextsConfig</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// This matches the message-texts array: 3 CharacterString elements, with the size
				// fixed at construction.
				return new BACnet_GlobalGroupEventMessageTextsConfig(this);
			}
		};

		/// <summary>
		/// BACnet event-message-texts-config ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("GLOBAL-Group.event-message-texts-config");

		/// <summary>
		/// Returns an element of the list of
		/// </summary>
		/// <param name="aIndex">Index of the list</param>
		/// <returns>Element BACnet_CharacterString of the list</returns>
		public BACnet_CharacterString GetBACnetElement(uint aIndex)
		{
			// The cast holds because every element uses BACnet_CharacterString.AsnType, and the
			// array holds 3 of them.
			return (BACnet_CharacterString)GetIndexValue(aIndex);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_GlobalGroupEventMessageTextsConfig() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_GlobalGroupEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
