using BACnetLogger;
using Newtonsoft.Json;
using System;


namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet present-value Type
	/// </summary>
	public class BACnet_GlobalGroupPresentValue : ArrayOf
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
			public TypeASN1(string aClassName) : base(aClassName, BACnet_PropertyAccessResult.AsnType, null)
			{
			}

			/// <summary>
			/// Allocates a BACnet_GlobalGroupPresentValue
			/// </summary>
			/// <returns>Allocated BACnet_GlobalGroupPresentValue</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// The elements are BACnet_PropertyAccessResult, and the null size means no fixed
				// length.
				return new BACnet_GlobalGroupPresentValue(this);
			}
		};

		/// <summary>
		/// BACnet present-value ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("GLOBAL-Group.present-value");

		/// <summary>
		/// Returns an element of the list of
		/// </summary>
		/// <param name="aIndex">Index of the list</param>
		/// <returns>Element BACnet_PropertyAccessResult of the list</returns>
		public BACnet_PropertyAccessResult GetBACnetElement(uint aIndex)
		{
			// The cast holds because every element is built from
			// BACnet_PropertyAccessResult.AsnType.
			return (BACnet_PropertyAccessResult)GetIndexValue(aIndex);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_GlobalGroupPresentValue() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_GlobalGroupPresentValue(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
