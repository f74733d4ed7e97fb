using BACnetLogger;
using Newtonsoft.Json;
using System;


namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet group-member-names Type
	/// </summary>
	public class BACnet_GlobalGroupMemberNames : ArrayOf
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
			public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, null)
			{
			}

			/// <summary>
			/// Allocates a BACnet_GlobalGroupMemberNames
			/// </summary>
			/// <returns>Allocated BACnet_GlobalGroupMemberNames</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// The elements are CharacterString, and the null size means the array length is
				// not fixed.
				return new BACnet_GlobalGroupMemberNames(this);
			}
		};

		/// <summary>
		/// BACnet group-member-names ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("GLOBAL-Group.group-member-names");

		/// <summary>
		/// Returns an element of the list of
		/// </summary>
		/// <param name="aIndex">Index of the list</param>
		/// <returns>Element BACnet_CharacterString of the list</returns>
		public BACnet_CharacterString GetBACnetElement(uint aIndex)
		{
			// The cast holds because every element is built from BACnet_CharacterString.AsnType.
			return (BACnet_CharacterString)GetIndexValue(aIndex);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_GlobalGroupMemberNames() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_GlobalGroupMemberNames(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
