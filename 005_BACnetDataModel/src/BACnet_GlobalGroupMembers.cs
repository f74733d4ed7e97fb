using BACnetLogger;
using Newtonsoft.Json;
using System;


namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet group-members Type
	/// </summary>
	public class BACnet_GlobalGroupMembers : ArrayOf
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
			public TypeASN1(string aClassName) : base(aClassName, BACnet_DeviceObjectPropertyReference.AsnType, null)
			{
			}

			/// <summary>
			/// Allocates a BACnet_GlobalGroupMembers
			/// </summary>
			/// <returns>Allocated BACnet_GlobalGroupMembers</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// The elements are BACnet_DeviceObjectPropertyReference, and the array has no
				// fixed length.
				return new BACnet_GlobalGroupMembers(this);
			}
		};

		/// <summary>
		/// BACnet group-members ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("GLOBAL-Group.group-members");

		/// <summary>
		/// Returns an element of the list of
		/// </summary>
		/// <param name="aIndex">Index of the list</param>
		/// <returns>Element BACnet_DeviceObjectPropertyReference of the list</returns>
		public BACnet_DeviceObjectPropertyReference GetBACnetElement(uint aIndex)
		{
			// The cast relies on the element type registered in the TypeASN1 constructor.
			return (BACnet_DeviceObjectPropertyReference)GetIndexValue(aIndex);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_GlobalGroupMembers() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_GlobalGroupMembers(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
