/*
 * Serves AddListElement in two parts: ConfirmedServiceIndication forwards each decoded request,
 * with its addresses and invoke id, to a static event, and PropertyAddListElement offers
 * subscribers the list edit itself. That edit resolves an optional array index to one element and
 * requires the target to be a list. It then drops the requested elements that are already present
 * and appends the rest. When a check fails it throws a BACnet error exception tagged
 * "SERVER_ADD_LIST_ELEMENT".
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class BACnet_ServerAddListElement : IClientExecuteConfirmedService
    {
        // Private members
        private readonly AbstractLocalDevice localDevice;

        // Constructor
        public BACnet_ServerAddListElement(AbstractLocalDevice aLocalDevice)
        {
            localDevice = aLocalDevice;
        }

        // the event handler delegate
        public delegate void ServerAddListElementRequestEventHandler(BACnet_AddListElementRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);

        // the event 
        public static event ServerAddListElementRequestEventHandler ServerAddListElementRequestEvent;

        public static void PropertyAddListElement(ObjectASN1 aProperty, BACnet_Unsigned aPropertyArrayIndex, BACnet_Any aListOfElements)
        {
            // The array index is honoured only when it carries a value; the element it picks then
            // becomes the property that the list rules apply to.
            if (aPropertyArrayIndex.GetUInt32Value().HasValue)
            {
                var currentProperty = aProperty as ArrayOf;
                if (currentProperty == null)
                {
                    // An index given for a property that is not an ArrayOf is refused with
                    // PropertyIsNotAnArray.
                    throw BACnet_ErrorException.NewPropertyPropertyIsNotAnArrayException("SERVER_ADD_LIST_ELEMENT");
                }
                aProperty = currentProperty.GetIndexValue(aPropertyArrayIndex.GetUInt32Value());
                // An index that selects nothing, or an element that reports itself invalid, is
                // refused with InvalidArrayIndex.
                if ((aProperty == null) || (aProperty.IsValid() == false))
                {
                    throw BACnet_ErrorException.NewPropertyInvalidArrayIndexException("SERVER_ADD_LIST_ELEMENT");
                }
            }
            SequenceOf sequenceProperty = aProperty as SequenceOf;
            // An ArrayOf is rejected even if it also converts to SequenceOf, so only a plain list,
            // or a list held in an array element, can grow.
            if ((aProperty is ArrayOf) || (sequenceProperty == null))
            {
                throw BACnet_ErrorException.NewServicesPropertyIsNotAListException("SERVER_ADD_LIST_ELEMENT");
            }
            // A separate new sequence of the list's own ASN.1 type receives the requested
            // elements, so the live list is untouched until the final push.
            var valueToAdd = (SequenceOf)sequenceProperty.GetTypeASN1().NewObjectASN1();

            valueToAdd.SetValue(aListOfElements);

            // remove duplicate values as request according to 15.3.2.1
            foreach (var oldElement in sequenceProperty.GetArrayValue())
            {
                // Example: the list holds {A, B} and the request {B, C}; removing A changes
                // nothing and removing B leaves {C}, so the push below makes the list {A, B, C}.
                valueToAdd.RemoveElement(oldElement);
            }

            // Only the remaining elements are appended, and every check above has passed by this
            // point.
            sequenceProperty.PushElements(valueToAdd.GetArrayValue(), false);
        }

        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            ServerAddListElementRequestEventHandler handler = ServerAddListElementRequestEvent;
            if (handler != null)
            {
                BACnet_ConfirmedRequestPdu confirmedRequest = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                BACnet_AddListElementRequest requestData = confirmedRequest.GetBACnetServiceRequest().GetBACnetAddListElement();
                BACnet_ConfirmedRequestPduInvokeId invokeId = confirmedRequest.GetBACnetInvokeId();
                handler(requestData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), invokeId.HasValue ? (uint?)invokeId.Value : null);
            }
            // Returns true even with no subscriber; this method never calls PropertyAddListElement
            // itself.
            return true;
        }

        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            return false;
        }
    }
}
