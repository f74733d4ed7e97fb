using BACnetLogger;
using Newtonsoft.Json;
using System;


namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet list-of-fault-values Type
	/// </summary>
	public class BACnet_FaultParameterFaultLifeSafetyListOfFaultValues : SequenceOf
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
			public TypeASN1(string aClassName) : base(aClassName, BACnet_LifeSafetyState.AsnType, null)
			{
			}

			/// <summary>
			/// Allocates a BACnet_FaultParameterFaultLifeSafetyListOfFaultValues
			/// </summary>
			/// <returns>Allocated BACnet_FaultParameterFaultLifeSafetyListOfFaultValues</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// Keeps the element type set by the base constructor, which is
				// BACnet_LifeSafetyState with no fixed size.
				return new BACnet_FaultParameterFaultLifeSafetyListOfFaultValues(this);
			}
		};

		/// <summary>
		/// BACnet list-of-fault-values ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetFaultParameter.fault-life-safety.list-of-fault-values");

		/// <summary>
		/// Returns an element of the sequence of
		/// </summary>
		/// <param name="aIndex">Index of the sequence</param>
		/// <returns>Element BACnet_LifeSafetyState of the sequence</returns>
		public BACnet_LifeSafetyState GetBACnetElement(uint aIndex)
		{
			// The cast holds because the base constructor fixes BACnet_LifeSafetyState as the
			// element type. Index range checks are left to the base GetIndexValue.
			return (BACnet_LifeSafetyState)GetIndexValue(aIndex);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_FaultParameterFaultLifeSafetyListOfFaultValues() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_FaultParameterFaultLifeSafetyListOfFaultValues(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
