using BACnetLogger;
using Newtonsoft.Json;
using System;


namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet present-value Type
	/// </summary>
	public class BACnet_GroupPresentValue : SequenceOf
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
			public TypeASN1(string aClassName) : base(aClassName, BACnet_ReadAccessResult.AsnType, null)
			{
			}

			/// <summary>
			/// Allocates a BACnet_GroupPresentValue
			/// </summary>
			/// <returns>Allocated BACnet_GroupPresentValue</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// The elements are BACnet_ReadAccessResult, and the null size means the list is
				// unbounded.
				return new BACnet_GroupPresentValue(this);
			}
		};

		/// <summary>
		/// BACnet present-value ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("Group.present-value");

		/// <summary>
		/// Returns an element of the sequence of
		/// </summary>
		/// <param name="aIndex">Index of the sequence</param>
		/// <returns>Element BACnet_ReadAccessResult of the sequence</returns>
		public BACnet_ReadAccessResult GetBACnetElement(uint aIndex)
		{
			// The cast relies on the element type registered in the TypeASN1 constructor.
			return (BACnet_ReadAccessResult)GetIndexValue(aIndex);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_GroupPresentValue() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_GroupPresentValue(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
