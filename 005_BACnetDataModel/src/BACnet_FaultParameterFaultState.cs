using BACnetLogger;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel;

namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet fault-state Type
	/// </summary>
	public class BACnet_FaultParameterFaultState : Sequence
	{
		/// <summary>
		/// ASN1 sub Type
		/// </summary>
		public class TypeASN1 : Sequence.TypeASN1
		{
			/// <summary>
			/// TypeASN1 constructor
			/// </summary>
			/// <param name="aClassName">Name of the class</param>
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// This is the only field, at slot 0 with context tag 0, and it is required.
				AddField("ListOfFaultValues", 0, BACnet_FaultParameterFaultStateListOfFaultValues.AsnType, false);
			}

			/// <summary>
			/// Allocates a BACnet_FaultParameterFaultState
			/// </summary>
			/// <returns>Allocated BACnet_FaultParameterFaultState</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// Builds the instance with this layout so that slot 0 exists when the accessors
				// run.
				return new BACnet_FaultParameterFaultState(this);
			}
		};

		/// <summary>
		/// BACnet fault-state ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetFaultParameter.fault-state");


		/// <summary>
		/// List of values
		/// </summary>
		[BACnetLabel("ListOfFaultValues")]
		[BACnetTag(0)]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_FaultParameter_fault_state_list_of_fault_values")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_FaultParameterFaultStateListOfFaultValues ListOfFaultValues
		{
			get
			{
				// Delegates to the typed getter for slot 0.
				return GetBACnetListOfFaultValues();
			}
			set
			{
				// Updates slot 0 in place through SetIndexValue.
				SetBACnetListOfFaultValues(value);
			}
		}

		/// <summary>
		/// Order of the data attributes in the tree view
		/// </summary>
		public enum EnumChoice : uint
		{
			/// <summary>
			/// BACnet List_of_fault_values
			/// </summary>
			ListOfFaultValues = 0
		}

		/// <summary>
		/// Returns fault_state choice List_of_fault_values BACnet_FaultParameterFaultState_list_of_fault_values BACnet_FaultParameter_fault_state_list_of_fault_values
		/// </summary>
		/// <returns>Return the List_of_fault_values BACnet_FaultParameterFaultState_list_of_fault_values</returns>
		public BACnet_FaultParameterFaultStateListOfFaultValues GetBACnetListOfFaultValues()
		{
			// The cast relies on slot 0 being the fault-state list type registered above.
			return (BACnet_FaultParameterFaultStateListOfFaultValues)GetIndexValue(EnumChoice.ListOfFaultValues);
		}

		/// <summary>
		/// Returns fault_state choice ObjectASN1
		/// </summary>
		/// <param name="aIndex">Index of the choice</param>
		/// <returns>Return the select value</returns>
		public new ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The enum value is the field position, and only position 0 exists in this sequence.
			return InternalGetIndexValue((int)aIndex);
		}

		/// <summary>
		/// Sets BACnet List of fault values
		/// </summary>
		/// <param name="aValue">Value of the BACnet List_of_fault_values type</param>
		public void SetBACnetListOfFaultValues(object aValue)
		{
			// Writes to the same slot that the getter reads.
			SetIndexValue(EnumChoice.ListOfFaultValues, aValue);
		}

		/// <summary>
		/// Sets a field with a specific value
		/// </summary>
		/// <param name="aIndex">Index of the choice</param>
		/// <param name="aValue">Value to set</param>
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// The existing field object takes the value, and its own SetValue handles conversion.
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_FaultParameterFaultState() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_FaultParameterFaultState(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
