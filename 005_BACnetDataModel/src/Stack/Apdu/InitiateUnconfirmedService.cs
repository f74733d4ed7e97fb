/*
 * Builds an outgoing unconfirmed request and sends it while waiting for the stack's verdict. The
 * protected constructors turn a request PDU into an unconfirmed request for one service choice.
 * The static NewRequest overloads obtain that PDU from an IApplicationLayerService for a given
 * address, a network number or the global broadcast. Send attaches a semaphore to the request,
 * hands the request to the service and blocks until the semaphore is released, then turns the
 * request's Status into a normal return or an exception.
 */
using System;
using System.Threading;

namespace BACnetDataModel.Stack.Apdu
{
    public class InitiateUnconfirmedService : IInitiateUnconfirmedService
    {
        #region Attributes
        protected ApduOutgoingData request;
        #endregion

        #region Ctor
        protected InitiateUnconfirmedService(ApduOutgoingData aRequest, BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice)
        {
            this.request = aRequest;

            // To be sure that request is a BACnetUnconfirmedServicePdu
            BACnet_UnconfirmedRequestPdu bacnetUnconfirmedServicePdu = this.request.SetBACnetUnconfirmedRequestPdu();
            // Set choice
            bacnetUnconfirmedServicePdu.SetBACnetPduType(this.request.GetChoiceTag());
            // The service choice must be set before the next line, because that line reads it
            // back.
            bacnetUnconfirmedServicePdu.GetBACnetServiceChoice().SetValue(aServiceChoice);
            // Selecting the request body by the choice value keeps the body variant matched to the
            // chosen service.
            bacnetUnconfirmedServicePdu.GetBACnetServiceRequest().SetIndexValue(bacnetUnconfirmedServicePdu.GetBACnetServiceChoice().Value);
        }

        /// <summary>
        /// The local device creates the PDU for the destination, and the other constructor then
        /// sets its type and choice.
        /// </summary>
        protected InitiateUnconfirmedService(AbstractLocalDevice aLocalDevice, BACnet_Address aDestinationAddress, BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice)
            : this(aLocalDevice.NewBACnetUnconfirmedRequestPdu(aDestinationAddress, aServiceChoice), aServiceChoice)
        {
        }

        #endregion
        #region Accesseurs
        public ApduOutgoingData Request => request;

        #endregion
        #region Methods
        private void ProcessrequestStatus (FenreTecStatus status)
        {
            switch (status)
            {
                case FenreTecStatus.Ok:
                    break;
                case FenreTecStatus.DnetUnreachable:
                    throw new DnetUnreachable();
                case FenreTecStatus.PortInProgress:
                    throw new PortInProgress();
                case FenreTecStatus.FdConnectionFailed:
                    throw new FdConnectionFailed();
                case FenreTecStatus.InvalidPortId:
                    throw new InvalidRequestParam();
                case FenreTecStatus.ApduTooLong:
                    throw new ApduTooLong();
                case FenreTecStatus.DccDisabled:
                    throw new DccNotEnabledException();
                default:
                    throw new CantSend("Status: " + status);
            }
        }

        public void Send()
        {
            // SemaphoreSlim(0, 1) starts unsignalled and allows a single release, so the Wait
            // below blocks until the stack signals that it has handled the send and set Status.
            request.AsyncWaitEvent = new SemaphoreSlim(0, 1);
            this.request.GetApduService().UnconfirmedServiceRequest(request);
            request.AsyncWaitEvent.Wait();
            // Ok returns normally; six statuses map to specific exceptions, and any other status
            // maps to CantSend with the status name.
            ProcessrequestStatus(request.Status);
        }
		#endregion

		#region Static methodes

		/// <exception cref="System.ArgumentNullException"></exception>
		public static InitiateUnconfirmedService NewRequest(IApplicationLayerService aApduService, BACnet_Address aDestinationAddress, BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice)
        {
            if (aApduService == null)
            {
                throw new ArgumentNullException("LocalDevice is null");
            }

            ApduOutgoingData outdata = aApduService.NewBACnetUnconfirmedRequestPdu(null, aDestinationAddress, aServiceChoice);
            return new InitiateUnconfirmedService(outdata, aServiceChoice);
        }

		public static InitiateUnconfirmedService NewRequest(IApplicationLayerService aApduService, BACnet_Unsigned16 aDestinationNetwork, BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice)
        {
            // The network number is wrapped in a BACnet_Address and passed to the address
            // overload, so the same null check applies.
            BACnet_Address destinationAddress = new BACnet_Address(aDestinationNetwork);
            return NewRequest(aApduService, destinationAddress, aServiceChoice);
        }
        

        public static InitiateUnconfirmedService NewRequest(IApplicationLayerService aApduService, BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice)
        {
            // With no destination given, the request goes to
            // BACnet_Address.GlobalBroadcastNetwork.
            return NewRequest(aApduService, BACnet_Address.GlobalBroadcastNetwork, aServiceChoice);
        }
		#endregion
	}
}
