using System;
using System.Collections.Generic;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnet.Server
{
    /// <summary>
    /// Service implemented can be used to respond to request received as RemoveListElement
    /// </summary>
    public class BACnet_ServerRemoveListElement : IClientExecuteConfirmedService
    {
        private readonly AbstractLocalDevice localDevice;

        /// <summary>
        /// Delegate for executing server remove list element request
        /// </summary>
        public delegate void ServerRemoveListElementRequestEventHandler(BACnet_RemoveListElementRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);
        /// <summary>
        /// Event called to respond to /RemoveListElement/ request (set for all objects)
        /// </summary>
        public static event ServerRemoveListElementRequestEventHandler ServerRemoveListElementRequestEvent;


        /// <summary>
        /// Constructor of the BACnet_ServerRemoveListElement service
        /// </summary>
        public BACnet_ServerRemoveListElement(AbstractLocalDevice aLocalDevice)
        {
            this.localDevice = aLocalDevice;
        }

        /// <summary>
        /// Remove the given elements from a list property
        /// </summary>
        public static void PropertyRemoveListElement(ObjectASN1 aProperty, BACnet_Unsigned aPropertyArrayIndex, BACnet_Any aListOfElements)
        {
            // With an index, the element at that index of an array property becomes the target
            // list.
            if (aPropertyArrayIndex.GetUInt32Value().HasValue)
            {
                /* array index given, property must be an array */
                ArrayOf ArrayOf = aProperty as ArrayOf;
                if (ArrayOf == null)
                {
                    /* Property is not an Array of */
                    throw BACnet_ErrorException.NewPropertyPropertyIsNotAnArrayException("SERVER_REMOVE_LIST_ELEMENT");
                }
                aProperty = ArrayOf.GetIndexValue(aPropertyArrayIndex.GetUInt32Value());
                if ((aProperty == null) || !aProperty.IsValid())
                {
                    throw BACnet_ErrorException.NewPropertyInvalidArrayIndexException("SERVER_REMOVE_LIST_ELEMENT");
                }
            }
            SequenceOf SequenceOfProperty = aProperty as SequenceOf;
            // Arrays also fail here, because an array without an index, or an array element that
            // is itself an array, is not a list.
            if ((aProperty is ArrayOf) || (SequenceOfProperty == null))
            {
                /* Property is not a List of */
                throw BACnet_ErrorException.NewServicesPropertyIsNotAListException("SERVER_REMOVE_LIST_ELEMENT");
            }

            /* this is to successfully cast the result of the any */
            SequenceOf InputElements = (SequenceOf)SequenceOfProperty.GetTypeASN1().NewObjectASN1();
            InputElements.SetValue(aListOfElements);

            // The false argument is passed through to RemoveElements unchanged; its effect depends
            // on that method.
            SequenceOfProperty.RemoveElements(InputElements.GetArrayValue(), false);
        }

        #region ITF_METHODS



        /// <summary>
        /// Notify the local device that this service is called by a client (remote or local)
        /// </summary>
        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            /* call back handler */
            ServerRemoveListElementRequestEventHandler handler = ServerRemoveListElementRequestEvent;
            if (handler != null)
            {
                BACnet_ConfirmedRequestPdu BACnet_ConfirmedRequestPdu = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                BACnet_RemoveListElementRequest requestData = BACnet_ConfirmedRequestPdu.GetBACnetServiceRequest().GetBACnetRemoveListElement();
                BACnet_ConfirmedRequestPduInvokeId invokeId01 = BACnet_ConfirmedRequestPdu.GetBACnetInvokeId();
                handler(requestData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), invokeId01.HasValue ? (uint?)invokeId01.Value : null);
            }
            return true;
        }

        /// <summary>
        /// Notify the local device that the service procedure was aborted.
        /// </summary>
        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            return false;
        }
        #endregion
    }
}
