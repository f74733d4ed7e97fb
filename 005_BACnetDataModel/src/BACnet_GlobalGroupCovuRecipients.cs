using BACnetLogger;
using Newtonsoft.Json;
using System;


namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet covu-recipients Type
	/// </summary>
	public class BACnet_GlobalGroupCovuRecipients : SequenceOf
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
			public TypeASN1(string aClassName) : base(aClassName, BACnet_Recipient.AsnType, null)
			{
			}

			/// <summary>
			/// Allocates a BACnet_GlobalGroupCovuRecipients
			/// </summary>
			/// <returns>Allocated BACnet_GlobalGroupCovuRecipients</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// The elements are BACnet_Recipient, and the null size means the list is
				// unbounded.
				return new BACnet_GlobalGroupCovuRecipients(this);
			}
		};

		/// <summary>
		/// BACnet covu-recipients ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("GLOBAL-Group.covu-recipients");

		/// <summary>
		/// Returns an element of the sequence of
		/// </summary>
		/// <param name="aIndex">Index of the sequence</param>
		/// <returns>Element BACnet_Recipient of the sequence</returns>
		public BACnet_Recipient GetBACnetElement(uint aIndex)
		{
			// The cast holds because every element is built from BACnet_Recipient.AsnType.
			return (BACnet_Recipient)GetIndexValue(aIndex);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_GlobalGroupCovuRecipients() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_GlobalGroupCovuRecipients(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
