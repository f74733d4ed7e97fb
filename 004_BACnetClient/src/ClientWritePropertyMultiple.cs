/*
 * Builds a WritePropertyMultiple request by merging property writes into the PDU's list of write
 * access specifications. Each AddWriteProperty call looks for a specification whose object
 * identifier matches. The first match gets the new property value unless a value with the same
 * property identifier and array index is already there. With no match, a new specification holding
 * just this value is appended. For example, writing object A property X, then A property Y, then A
 * X again yields one specification for A with values X and Y.
 */
using System;
using System.Linq;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
	public class ClientWritePropertyMultiple : AbstractInitiateConfirmedService
	{
		protected AbstractDevice remoteDevice;

		protected ClientWritePropertyMultiple(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
		{
			localDevice = device;
			request = localDevice.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.WritePropertyMultiple, aApduConf);
		}

		public void AddWriteProperty(BACnet_ObjectIdentifier aObjectIdentifier, BACnet_PropertyIdentifier aPropertyIdentifier, ObjectASN1 aPropValue, uint? aPropertyArrayIndex, byte? aPriority)
		{
			BACnet_WritePropertyMultipleRequest writeMultipleRequest = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetWritePropertyMultiple();

			BACnet_WritePropertyMultipleRequestListOfWriteAccessSpecifications listSpecification = writeMultipleRequest.GetBACnetListOfwriteAccessSpecifications();

			// A null array is read as empty, so the first call on a fresh PDU skips the loop and
			// goes on to create a specification.
			foreach (ObjectASN1 accessSpecification in listSpecification.GetArrayValue() ?? new ObjectASN1[0])
			{
				BACnet_WriteAccessSpecification specification = accessSpecification as BACnet_WriteAccessSpecification;
				if (specification == null)
				{
					continue;
				}
				if (!specification.GetBACnetObjectIdentifier().Equals(aObjectIdentifier))
				{
					continue;
				}

				BACnet_WriteAccessSpecificationListOfProperties listOfProperties = specification.GetBACnetListOfProperties();

				// Duplicate check: a value with the same property identifier and the same array
				// index makes the call a no-op, so the first write of a pair wins. The index is
				// cast to BACnet_Unsigned for the comparison.
				if ((listOfProperties.GetArrayValue() ?? new ObjectASN1[0]).OfType<BACnet_PropertyValue>().Where(propertyReference => propertyReference.GetBACnetPropertyIdentifier().Equals(aPropertyIdentifier)).Any(propertyReference => propertyReference.GetBACnetPropertyArrayIndex().Equals((BACnet_Unsigned) (ulong?) aPropertyArrayIndex)))
				{
					// If propertyValue already exists, do nothing...
					return;
				}

				// NewElement only makes a value of the list's element type; PushElement appends it
				// once it is filled, and nothing is appended if the cast yields null.
				BACnet_PropertyValue propertyValue = listOfProperties.NewElement() as BACnet_PropertyValue;

				if (propertyValue != null)
				{
					propertyValue.SetBACnetPropertyIdentifier(aPropertyIdentifier);
					// The array index is stored only when it is non-null, and it may narrow the
					// value written.
					if (aPropertyArrayIndex != null)
					{
						ArrayOf listOfValue = aPropValue as ArrayOf;
						// Array indices are one-based, so index 3 picks the third element of an ArrayOf
						// value and only that element is written. Index 0 wraps around in unsigned
						// arithmetic and fails the bound check, so the whole value is kept.
						if (listOfValue != null && ((aPropertyArrayIndex - (uint) 1) < listOfValue.GetLength()))
						{
							aPropValue = listOfValue.GetIndexValue(aPropertyArrayIndex);
						}
						propertyValue.SetBACnetPropertyArrayIndex(aPropertyArrayIndex);
					}

					propertyValue.SetBACnetValue(aPropValue);
					propertyValue.SetBACnetPriority(aPriority);
					listOfProperties.PushElement(propertyValue);
				}
				// Only the first specification with this object identifier is considered; the loop
				// stops here whether or not a value was added.
				return;
			}

			// No specification matched, so one is created for this object with a single property
			// value.
			BACnet_WriteAccessSpecification writeSpecification = listSpecification.NewElement() as BACnet_WriteAccessSpecification;
			if(writeSpecification != null)
			{
				writeSpecification.SetBACnetObjectIdentifier(aObjectIdentifier);

				BACnet_WriteAccessSpecificationListOfProperties listOfProperties = writeSpecification.GetBACnetListOfProperties();
				BACnet_PropertyValue propertyValue = listOfProperties.NewElement() as BACnet_PropertyValue;

				if (propertyValue != null)
				{
					propertyValue.SetBACnetPropertyIdentifier(aPropertyIdentifier);
					if (aPropertyArrayIndex != null)
					{
						ArrayOf listOfValue = aPropValue as ArrayOf;
						// Same one-based narrowing as in the matching-specification branch above.
						if (listOfValue != null && ((aPropertyArrayIndex - (uint) 1) < listOfValue.GetLength()))
						{
							aPropValue = listOfValue.GetIndexValue(aPropertyArrayIndex);
						}
						propertyValue.SetBACnetPropertyArrayIndex(aPropertyArrayIndex);
					}

					propertyValue.SetBACnetValue(aPropValue);
					propertyValue.SetBACnetPriority(aPriority);
					listOfProperties.PushElement(propertyValue);
				}

				// The specification is appended even when its property value could not be created.
				listSpecification.PushElement(writeSpecification);
			}
		}
		
		/// <summary>
		/// Factory for the protected constructor; the PDU's write list is filled only through
		/// AddWriteProperty.
		/// </summary>
		public static ClientWritePropertyMultiple NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice localDevice, ApduConf aApduConf)
		{
			return new ClientWritePropertyMultiple(aSrcAddress, aDstAddress, localDevice, aApduConf);
		}
	}
}
