using BACnetLogger;
using Newtonsoft.Json;
using System;


namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet list-of-group-members Type
	/// </summary>
	public class BACnet_GroupListOfGroupMembers : SequenceOf
	{
		/// <summary>
		/// ASN1 sub Type
		/// </summary>
		public class TypeASN1 : SequenceOf.TypeASN1
		{
			/// <summary>
			/// TypeASN1 constructor
			/// </summary>
			/// <param name="aClassName">Name of the class</param>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_ReadAccessSpecification.AsnType, null)
			{
			}

			/// <summary>
			/// Allocates a BACnet_GroupListOfGroupMembers
			/// </summary>
			/// <returns>Allocated BACnet_GroupListOfGroupMembers</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// The elements are BACnet_ReadAccessSpecification, and the list has no fixed
				// length.
				return new BACnet_GroupListOfGroupMembers(this);
			}
		};

		/// <summary>
		/// BACnet list-of-group-members ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("Group.list-of-group-members");

		/// <summary>
		/// Returns an element of the sequence of
		/// </summary>
		/// <param name="aIndex">Index of the sequence</param>
		/// <returns>Element BACnet_ReadAccessSpecification of the sequence</returns>
		public BACnet_ReadAccessSpecification GetBACnetElement(uint aIndex)
		{
			// The cast holds because every element is built from
			// BACnet_ReadAccessSpecification.AsnType.
			return (BACnet_ReadAccessSpecification)GetIndexValue(aIndex);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_GroupListOfGroupMembers() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_GroupListOfGroupMembers(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
