using BACnetLogger;
using Newtonsoft.Json;
using System;


namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet list-of-fault-values Type
	/// </summary>
	public class BACnet_FaultParameterFaultStateListOfFaultValues : SequenceOf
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
			public TypeASN1(string aClassName) : base(aClassName, BACnet_PropertyStates.AsnType, null)
			{
			}

			/// <summary>
			/// Allocates a BACnet_FaultParameterFaultStateListOfFaultValues
			/// </summary>
			/// <returns>Allocated BACnet_FaultParameterFaultStateListOfFaultValues</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// Element type is BACnet_PropertyStates, and the null size means no fixed length.
				return new BACnet_FaultParameterFaultStateListOfFaultValues(this);
			}
		};

		/// <summary>
		/// BACnet list-of-fault-values ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetFaultParameter.fault-state.list-of-fault-values");

		/// <summary>
		/// Returns an element of the sequence of
		/// </summary>
		/// <param name="aIndex">Index of the sequence</param>
		/// <returns>Element BACnet_PropertyStates of the sequence</returns>
		public BACnet_PropertyStates GetBACnetElement(uint aIndex)
		{
			// The cast holds because every element is built from BACnet_PropertyStates.AsnType.
			return (BACnet_PropertyStates)GetIndexValue(aIndex);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_FaultParameterFaultStateListOfFaultValues() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_FaultParameterFaultStateListOfFaultValues(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
