/*
 * Handles the confirmed WriteProperty service and provides static helpers that carry out a write
 * on the local device. The indication only decodes the request and invoke ID and raises
 * ServerWritePropertyRequestEvent, and it writes nothing itself. The helpers form a chain. The
 * device-level WriteProperty resolves the object, locks it and calls the object-level overload.
 * That overload rejects read-only properties, resolves the property and calls the property-level
 * overload, which stores the value. UpdateAfterWrite runs last, under the same lock.
 */
using System;
using System.IO;
using System.Collections.Generic;

using BACnetDataModel.Stack;
using BACnetDataModel.Stack.Apdu;

using BACnetDataModel;
using System.Linq;
using BACnetLogger;

namespace BACnet.Server
{
    public class BACnet_ServerWriteProperty : IClientExecuteConfirmedService
   {

      private readonly AbstractLocalDevice localDevice;
      /// <summary>
      /// Property names whose writes are always refused. They are matched against the string form
      /// of the requested identifier.
      /// </summary>
      private static readonly List<String> ReadOnlyFields = new List<string>(
            new[] {"object-identifier",
                    "property-list",
                    "protocol-services-supported",
                    "object-type",
                    "device-address-binding",
                    "credentials",
                    "members",
                    "member-of",
                    "negative-access-rules"});



      public TextWriter debug = null;

      public BACnet_ServerWriteProperty(AbstractLocalDevice aLocalDevice)
      {
         this.localDevice = aLocalDevice;
      }

      #region ConfirmedServiceIndication

      public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
      {
         if (ServerWritePropertyRequestEvent != null)
         {
            BACnet_ConfirmedRequestPdu request = aIncomingRequest.GetBACnetConfirmedRequestPdu();
            var wp_req = request.GetBACnetServiceRequest().GetBACnetWriteProperty();
            // The invoke ID stays nullable: an invoke ID of 5 arrives as 5u, and a request without
            // a value yields null rather than 0, so handlers can tell the two apart.
            var invokeId = request.GetBACnetInvokeId().Value.HasValue ?
                (uint)request.GetBACnetInvokeId().Value.Value :
                (uint?)null;
            ServerWritePropertyRequestEvent(wp_req, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), invokeId);
         }
         // True is returned whether or not a handler ran.
         return true; // ok
      }

      #endregion

      #region AbortIndication

      /// <summary>
      /// Aborts are not handled here: false is returned for every reason and no state changes.
      /// </summary>
      public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
      {
         return false;
      }

      #endregion

      #region ServerWritePropertyRequestEvent

      public delegate void ServerWritePropertyRequestEventHandler(BACnet_WritePropertyRequest requestData,
                                                   BACnet_Address aSrcAddress,
                                                   BACnet_Address aDstAddress,
                                                   uint? invokeId);
      /// <summary>
      /// Static, so a handler attached once hears requests from every instance.
      /// </summary>
      public static event ServerWritePropertyRequestEventHandler ServerWritePropertyRequestEvent;

      #endregion




      /// <summary>
      /// Devices that implement IDeviceWritePropertyItf resolve the object with the request
      /// context. Others fall back to the AbstractDevice lookup, and that cast throws
      /// InvalidCastException for a device that is neither. A null result becomes an unknown-object
      /// BACnet error.
      /// </summary>
      public static AbstractObject GetLocalObjectForWrite(ApduIncomingData aContext,
                                                    AbstractLocalDevice aLocalDevice,
                                                    BACnet_ObjectIdentifier aObjectIdentifier)
      {
         AbstractObject localObject;
         if (aLocalDevice is IDeviceWritePropertyItf)
         {
            localObject = ((IDeviceWritePropertyItf)aLocalDevice).GetAbstractObject(aContext, aObjectIdentifier);
         }
         else // Get it directly from the localDevice.
         {
            localObject = ((AbstractDevice)aLocalDevice).GetAbstractObject(aObjectIdentifier);
         }
         if (localObject == null)
         {
            throw BACnet_ErrorException.NewObjectUnknowObjectException("SERVER_WRITE_PROPERTY");
         }
         return localObject;

      }

      public static ObjectASN1 GetLocalPropertyForWrite(ApduIncomingData aContext,
                                                   AbstractObject aLocalObject,
                                                   BACnet_PropertyIdentifier aPropertyIdentifier)
      {
         ObjectASN1 localProperty;
         if (aLocalObject is IObjectWritePropertyItf)
         {
            localProperty = ((IObjectWritePropertyItf)aLocalObject).GetPropertyObject(aContext, aPropertyIdentifier);
         } else{
            localProperty = GetPropertyObject(aLocalObject, aPropertyIdentifier);
         }

         // An invalid property is treated exactly like a missing one and reported as an unknown
         // property.
         if (localProperty == null || localProperty.IsValid() == false)
         {
             throw BACnet_ErrorException.NewPropertyUnknowPropertyException("SERVER_WRITE_PROPERTY");
         }
         return localProperty;

      }

        /// <summary>
        /// Only objects that implement IObjectWritePropertyItf get the post-write hook; others are
        /// left untouched.
        /// </summary>
        public static void UpdateAfterWrite(AbstractObject aLocalObject)
        {
            if (aLocalObject is IObjectWritePropertyItf)
            {
                ((IObjectWritePropertyItf)aLocalObject).UpdateAfterWrite();
            }
        }

      public static void WriteProperty(ApduIncomingData aContext,
                                       AbstractLocalDevice aLocalDevice,
                                       BACnet_ObjectIdentifier aObjectIdentifier,
                                       BACnet_PropertyIdentifier aPropertyIdentifier,
                                       BACnet_Unsigned aPropertyArrayIndex,
                                       BACnet_Any aPropertyValue,
                                       BACnet_Unsigned aPriority)
      {

         // The lookup happens before locking, so an unknown object fails without taking any lock.
         AbstractObject localObject = GetLocalObjectForWrite(aContext, aLocalDevice, aObjectIdentifier);

         // Locking the object serialises concurrent writes to it and keeps the UpdateAfterWrite
         // hook in the same critical section. If the write throws, the hook is skipped and the
         // lock statement still releases the lock.
         lock (localObject) {
             WriteProperty(aContext, localObject, aPropertyIdentifier, aPropertyArrayIndex, aPropertyValue, aPriority);

             UpdateAfterWrite(localObject);
         }
      }

      public static void WriteProperty(ApduIncomingData aContext,
                                       AbstractObject aLocalObject,
                                       BACnet_PropertyIdentifier aPropertyIdentifier,
                                       BACnet_Unsigned aPropertyArrayIndex,
                                       BACnet_Any aPropertyValue,
                                       BACnet_Unsigned aPriority)
      {
         // This check runs before the property is resolved, so a listed property is denied write
         // access even when the object lacks it.
         if (ReadOnlyFields.Contains(Convert.ToString(aPropertyIdentifier)))
         {
            throw BACnet_ErrorException.NewPropertyWriteAccessDeniedException("Missing PROPERTY_WRITE_PROPERTY_ITF");
         }

         ObjectASN1 localProperty = GetLocalPropertyForWrite(aContext, aLocalObject, aPropertyIdentifier);
         WriteProperty(aContext, localProperty, aPropertyArrayIndex, aPropertyValue, aPriority);
      }

      public static void WriteProperty(ApduIncomingData aContext,
                                 ObjectASN1 aLocalProperty,
                                 BACnet_Unsigned aPropertyArrayIndex,
                                 BACnet_Any aPropertyValue,
                                 BACnet_Unsigned aPriority)
      {
        // A property that implements IPropertyWritePropertyItf takes the index, value and priority
        // itself. On the other paths the priority is not used.
        if (aLocalProperty is IPropertyWritePropertyItf)
        {// special handling for this property
            ((IPropertyWritePropertyItf)aLocalProperty).SetPropertyValue(aContext, aPropertyArrayIndex, aPropertyValue, aPriority);
        }
        else
        {// write the property locally => it will be check from
         // value stored here
          if (aPropertyArrayIndex.GetUInt32Value().HasValue)
          {
             // An index with a value goes to SetIndexValue on ArrayOf properties. Any other
             // property given an index yields a not-an-array error.
             if (aLocalProperty is ArrayOf)
             {
                 ((ArrayOf)aLocalProperty).SetIndexValue(aPropertyArrayIndex.GetUInt32Value(), aPropertyValue);
             }
             else
             {
                throw BACnet_ErrorException.NewPropertyPropertyIsNotAnArrayException("SERVER_WRITE_PROPERTY");
             }
          }
          else
          {
             // Without an index, the whole property value is replaced.
             aLocalProperty.SetValue(aPropertyValue);
         }
      }
      }

      /// <summary>
      /// This is the lookup for objects without IObjectWritePropertyItf. A missing enum value
      /// raises an operational-problem error. Otherwise the object is indexed as a Sequence by the
      /// enumerated property value, and an invalid entry comes back as null, so the caller raises
      /// unknown-property.
      /// </summary>
      private static ObjectASN1 GetPropertyObject(AbstractObject aAbstractObject, BACnet_PropertyIdentifier aPropertyIdentifier)
      {
         if (aPropertyIdentifier.GetEnumValue().HasValue == false)
         {
            throw BACnet_ErrorException.NewDeviceOperationalProblemException(null);
         }
         ObjectASN1 localProperty = ((Sequence)aAbstractObject).GetIndexValue(((BACnet_Enumerated)aPropertyIdentifier).Value);
         if (localProperty != null)
         {
            if (localProperty.IsValid() == false)
            {
               localProperty = null;
            }
         }
         return localProperty;
      }
   }
}
