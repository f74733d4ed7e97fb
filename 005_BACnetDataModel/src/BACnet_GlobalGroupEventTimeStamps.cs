using BACnetLogger;
using Newtonsoft.Json;
using System;


namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet event-time-stamps Type
	/// </summary>
	public class BACnet_GlobalGroupEventTimeStamps : ArrayOf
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
			public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, new uint?(3))
			{
			}

			/// <summary>
			/// Allocates a BACnet_GlobalGroupEventTimeStamps
			/// </summary>
			/// <returns>Allocated BACnet_GlobalGroupEventTimeStamps</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// The array has exactly 3 BACnet_TimeStamp elements, set by new uint?(3).
				return new BACnet_GlobalGroupEventTimeStamps(this);
			}
		};

		/// <summary>
		/// BACnet event-time-stamps ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("GLOBAL-Group.event-time-stamps");

		/// <summary>
		/// Returns an element of the list of
		/// </summary>
		/// <param name="aIndex">Index of the list</param>
		/// <returns>Element BACnet_TimeStamp of the list</returns>
		public BACnet_TimeStamp GetBACnetElement(uint aIndex)
		{
			// The cast relies on the element type being BACnet_TimeStamp. The index is limited by
			// the fixed size of 3.
			return (BACnet_TimeStamp)GetIndexValue(aIndex);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_GlobalGroupEventTimeStamps() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_GlobalGroupEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
