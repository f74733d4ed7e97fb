/*
 * Passes incoming ReadProperty requests to subscribers of a static event and provides static
 * helpers that resolve and read a property on the local device. A read goes down a chain: the
 * device resolves the object, the object resolves the property, and an optional array index picks
 * one element. At each level, an object implementing the matching custom read interface takes over
 * the lookup; otherwise the generic indexed lookup is used. Failed lookups throw
 * BACnet_ErrorException with an unknown-object, unknown-property, not-an-array or
 * invalid-array-index error.
 */
using System.IO;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class BACnet_ServerReadProperty : IClientExecuteConfirmedService
    {
        public static event ServerReadReqEventHandler ServerReadReqEvent;

        public delegate void ServerReadReqEventHandler(BACnet_ReadPropertyRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);

        public TextWriter debug = null;

        private readonly AbstractLocalDevice localDevice;

        public BACnet_ServerReadProperty(AbstractLocalDevice aLocalDevice)
        {
            localDevice = aLocalDevice;
        }

        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // As in the other servers, the handler runs on a local copy of the static event and
            // gets a null invoke id when none is present. The method returns true even with no
            // subscriber.
            ServerReadReqEventHandler lEvent = ServerReadReqEvent;
            if (lEvent != null)
            {
                BACnet_ConfirmedRequestPdu lRequest = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                BACnet_ReadPropertyRequest lData = lRequest.GetBACnetServiceRequest().GetBACnetReadProperty();
                BACnet_ConfirmedRequestPduInvokeId lInvokeId = lRequest.GetBACnetInvokeId();
                uint? lId = lInvokeId.HasValue ? (uint?)lInvokeId.Value : null;
                lEvent(lData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), lId);
            }
            return true;
        }

        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            return false;
        }

        public static AbstractObject GetLocalObjectForRead(ApduIncomingData aContext, AbstractLocalDevice aLocalDevice, BACnet_ObjectIdentifier aObjectIdentifier)
        {
            IDeviceReadPropertyItf lCustDevice = aLocalDevice as IDeviceReadPropertyItf;
            // A device implementing IDeviceReadPropertyItf resolves the object using the request
            // context; otherwise the device looks it up by identifier alone.
            AbstractObject Result = lCustDevice != null ? lCustDevice.GetAbstractObject(aContext, aObjectIdentifier) : aLocalDevice.GetAbstractObject(aObjectIdentifier);
            if (Result == null)
            {
                throw BACnet_ErrorException.NewObjectUnknowObjectException("SERVER_READ_PROPERTY");
            }
            return Result;
        }

        public static ObjectASN1 GetLocalPropertyForRead(ApduIncomingData aContext, AbstractObject aLocalObject, BACnet_PropertyIdentifier aPropertyIdentifier)
        {
            IObjectReadPropertyItf lCustObject = aLocalObject as IObjectReadPropertyItf;
            // An object implementing IObjectReadPropertyItf supplies the property itself using the
            // context; other objects go through GetPropertyObject. A null or invalid result from
            // either path becomes an unknown-property error.
            ObjectASN1 Result = lCustObject != null ? lCustObject.GetPropertyObject(aContext, aPropertyIdentifier) : GetPropertyObject(aLocalObject, aPropertyIdentifier);
            if (Result == null || !Result.IsValid())
            {
                throw BACnet_ErrorException.NewPropertyUnknowPropertyException("SERVER_READ_PROPERTY");
            }
            return Result;
        }

        public static ObjectASN1 GetPropertyObject(AbstractObject aAbstractObject, BACnet_PropertyIdentifier aPropertyIdentifier)
        {
            // A property identifier without an enumerated value cannot index the object, so it is
            // reported as an operational problem rather than as an unknown property.
            if (!aPropertyIdentifier.GetEnumValue().HasValue)
            {
                throw BACnet_ErrorException.NewDeviceOperationalProblemException(null);
            }
            ObjectASN1 Result = aAbstractObject.GetIndexValue(aPropertyIdentifier.Value);
            // An invalid value is turned into null so the caller treats it like a missing
            // property.
            if (Result != null && !Result.IsValid())
            {
                Result = null;
            }
            return Result;
        }

        public static BACnet_Any ReadProperty(ApduIncomingData aContext, AbstractLocalDevice aLocalDevice, BACnet_ObjectIdentifier aObjectIdentifier, BACnet_PropertyIdentifier aPropertyIdentifier, BACnet_Unsigned aPropertyArrayIndex)
        {
            AbstractObject lLocalObject = GetLocalObjectForRead(aContext, aLocalDevice, aObjectIdentifier);
            // The object is locked so that no other thread locking the same object can run between
            // its refresh and the read. Only this overload takes the lock.
            lock (lLocalObject)
            {
                // Custom objects refresh their values before the property is looked up.
                UpdateBeforeRead(lLocalObject);
                return ReadProperty(aContext, lLocalObject, aPropertyIdentifier, aPropertyArrayIndex);
            }
        }

        public static BACnet_Any ReadProperty(ApduIncomingData aContext, AbstractObject aLocalObject, BACnet_PropertyIdentifier aPropertyIdentifier, BACnet_Unsigned aPropertyArrayIndex)
        {
            ObjectASN1 lLocalProperty = GetLocalPropertyForRead(aContext, aLocalObject, aPropertyIdentifier);
            return ReadProperty(aContext, lLocalProperty, aPropertyArrayIndex);
        }

        public static BACnet_Any ReadProperty(ApduIncomingData aContext, ObjectASN1 aLocalProperty, BACnet_Unsigned aPropertyArrayIndex)
        {
            // A property with its own read logic handles the array index itself and bypasses the
            // checks below.
            IPropertyReadPropertyItf lReadProperty = aLocalProperty as IPropertyReadPropertyItf;
            if (lReadProperty != null)
            {
                return lReadProperty.GetPropertyValue(aContext, aPropertyArrayIndex);
            }

            // An array index is applied only when it has a value. For example, index 3 on an
            // ArrayOf reads whatever GetIndexValue(3) returns, and a null or invalid result throws
            // invalid-array-index. Any index on a non-array property throws not-an-array.
            if (aPropertyArrayIndex.GetUInt32Value().HasValue)
            {
                ArrayOf lLocalObject = aLocalProperty as ArrayOf;
                if (lLocalObject == null)
                {
                    throw BACnet_ErrorException.NewPropertyPropertyIsNotAnArrayException("SERVER_READ_PROPERTY");
                }
                aLocalProperty = lLocalObject.GetIndexValue(aPropertyArrayIndex.GetUInt32Value());
                if (aLocalProperty == null || !aLocalProperty.IsValid())
                {
                    throw BACnet_ErrorException.NewPropertyInvalidArrayIndexException("SERVER_READ_PROPERTY");
                }
            }
            // Without an index, the whole property value is returned as BACnet_Any.
            return aLocalProperty.GetAnyValue();
        }

        public static ObjectASN1 ReadPropertyReference(ApduIncomingData aContext, AbstractObject aLocalObject, BACnet_PropertyIdentifier aPropertyIdentifier, BACnet_Unsigned aPropertyArrayIndex)
        {
            ObjectASN1 lLocalProperty = GetLocalPropertyForRead(aContext, aLocalObject, aPropertyIdentifier);
            return ReadPropertyReference(aContext, lLocalProperty, aPropertyArrayIndex);
        }

        /// <summary>
        /// Resolves the property the same way as the value-returning overload, but returns the
        /// property object itself instead of its BACnet_Any value.
        /// </summary>
        public static ObjectASN1 ReadPropertyReference(ApduIncomingData aContext, ObjectASN1 aLocalProperty, BACnet_Unsigned aPropertyArrayIndex)
        {
            IPropertyReadPropertyItf lReadProperty = aLocalProperty as IPropertyReadPropertyItf;
            if (lReadProperty != null)
            {
                return lReadProperty.GetPropertyReference(aContext, aPropertyArrayIndex);
            }

            if (aPropertyArrayIndex.GetUInt32Value().HasValue)
            {
                ArrayOf lLocalObject = aLocalProperty as ArrayOf;
                if (lLocalObject == null)
                {
                    throw BACnet_ErrorException.NewPropertyPropertyIsNotAnArrayException("SERVER_READ_PROPERTY");
                }
                aLocalProperty = lLocalObject.GetIndexValue(aPropertyArrayIndex.GetUInt32Value());
                if (aLocalProperty == null || !aLocalProperty.IsValid())
                {
                    throw BACnet_ErrorException.NewPropertyInvalidArrayIndexException("SERVER_READ_PROPERTY");
                }
            }

            return aLocalProperty;
        }

        public static void UpdateBeforeRead(AbstractObject aLocalObject)
        {
            // Objects without IObjectReadPropertyItf need no refresh and are left as they are.
            IObjectReadPropertyItf lPropCust = aLocalObject as IObjectReadPropertyItf;
            if (lPropCust != null)
            {
                lPropCust.UpdateBeforeRead();
            }
        }
    }
}
