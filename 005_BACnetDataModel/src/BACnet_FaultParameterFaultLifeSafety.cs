using BACnetLogger;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel;

namespace BACnetDataModel
{
	/// <summary>
	/// Class representing BACnet fault-life-safety Type
	/// </summary>
	public class BACnet_FaultParameterFaultLifeSafety : Sequence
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
				// Field order here fixes the slot index used by EnumChoice, so ListOfFaultValues
				// must stay first at slot 0. The 0 is the context tag, and the false marks the
				// field as required.
				AddField("ListOfFaultValues", 0, BACnet_FaultParameterFaultLifeSafetyListOfFaultValues.AsnType, false);
				// Second field, slot 1 and context tag 1. Reordering these AddField calls would
				// break the casts in the typed getters.
				AddField("ModePropertyReference", 1, BACnet_DeviceObjectPropertyReference.AsnType, false);
			}

			/// <summary>
			/// Allocates a BACnet_FaultParameterFaultLifeSafety
			/// </summary>
			/// <returns>Allocated BACnet_FaultParameterFaultLifeSafety</returns>
			public override ObjectASN1 NewObjectASN1()
			{
				// Called by the type object to create instances. It passes this TypeASN1 so the
				// new object's fields follow the layout registered above.
				return new BACnet_FaultParameterFaultLifeSafety(this);
			}
		};

		/// <summary>
		/// BACnet fault-life-safety ASN1 type
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetFaultParameter.fault-life-safety");


		/// <summary>
		/// List of values
		/// </summary>
		[BACnetLabel("ListOfFaultValues")]
		[BACnetTag(0)]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_FaultParameter_fault_life_safety_list_of_fault_values")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_FaultParameterFaultLifeSafetyListOfFaultValues ListOfFaultValues
		{
			get
			{
				// Reads through the typed getter so that the property editor and code callers
				// share one path.
				return GetBACnetListOfFaultValues();
			}
			set
			{
				// The value is handed to the existing slot's SetValue, so the slot object itself
				// is kept and only its content changes.
				SetBACnetListOfFaultValues(value);
			}
		}


		/// <summary>
		/// Reference to mode property
		/// </summary>
		[BACnetLabel("ModePropertyReference")]
		[BACnetTag(1)]
		[PropertyOrder(1)]
		[Description("BACnet Type = BACnet_DeviceObjectPropertyReference")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_DeviceObjectPropertyReference ModePropertyReference
		{
			get
			{
				// Returns the slot object at index 1, cast to the reference type.
				return GetBACnetModePropertyReference();
			}
			set
			{
				// Goes through SetIndexValue, which updates the stored field in place rather than
				// replacing it.
				SetBACnetModePropertyReference(value);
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
			ListOfFaultValues = 0,
			/// <summary>
			/// BACnet Mode_property_reference
			/// </summary>
			ModePropertyReference = 1
		}

		/// <summary>
		/// Returns fault_life_safety choice List_of_fault_values BACnet_FaultParameterFaultLifeSafety_list_of_fault_values BACnet_FaultParameter_fault_life_safety_list_of_fault_values
		/// </summary>
		/// <returns>Return the List_of_fault_values BACnet_FaultParameterFaultLifeSafety_list_of_fault_values</returns>
		public BACnet_FaultParameterFaultLifeSafetyListOfFaultValues GetBACnetListOfFaultValues()
		{
			// The cast holds only while slot 0 was registered with the list-of-fault-values type
			// in the TypeASN1 constructor.
			return (BACnet_FaultParameterFaultLifeSafetyListOfFaultValues)GetIndexValue(EnumChoice.ListOfFaultValues);
		}

		/// <summary>
		/// Returns fault_life_safety choice Mode_property_reference BACnet_DeviceObjectPropertyReference
		/// </summary>
		/// <returns>Return the Mode_property_reference BACnet_DeviceObjectPropertyReference</returns>
		public BACnet_DeviceObjectPropertyReference GetBACnetModePropertyReference()
		{
			// The cast relies on slot 1 being registered as BACnet_DeviceObjectPropertyReference.
			return (BACnet_DeviceObjectPropertyReference)GetIndexValue(EnumChoice.ModePropertyReference);
		}

		/// <summary>
		/// Returns fault_life_safety choice ObjectASN1
		/// </summary>
		/// <param name="aIndex">Index of the choice</param>
		/// <returns>Return the select value</returns>
		public new ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The enum value is used directly as the field position, so EnumChoice numbering must
			// match the AddField order.
			return InternalGetIndexValue((int)aIndex);
		}

		/// <summary>
		/// Sets BACnet List of fault values
		/// </summary>
		/// <param name="aValue">Value of the BACnet List_of_fault_values type</param>
		public void SetBACnetListOfFaultValues(object aValue)
		{
			// Same slot as the getter, index 0.
			SetIndexValue(EnumChoice.ListOfFaultValues, aValue);
		}
		/// <summary>
		/// Sets the BACnet Mode Property Reference
		/// </summary>
		/// <param name="aValue">Value of the BACnet Mode_property_reference type</param>
		public void SetBACnetModePropertyReference(object aValue)
		{
			// Same slot as the getter, index 1.
			SetIndexValue(EnumChoice.ModePropertyReference, aValue);
		}

		/// <summary>
		/// Sets a field with a specific value
		/// </summary>
		/// <param name="aIndex">Index of the choice</param>
		/// <param name="aValue">Value to set</param>
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Assigns into the existing field object, so that object's own SetValue decides what
			// input types it accepts.
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BACnet_FaultParameterFaultLifeSafety() : this(AsnType)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aTypeASN1">ASN1 sub Type</param>
		protected BACnet_FaultParameterFaultLifeSafety(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
	}
}
