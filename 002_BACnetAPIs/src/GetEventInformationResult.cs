namespace BACnetAPIs
{
    using System;
    using System.Collections.Generic;
    using BACnetDataModel;
    #region --Public-- 
    /// <summary>
    /// GetEventInformation Result represents result details received from the server device about the current status 
    /// of the object.
    /// </summary>
    public class GetEventInformationResult : Response
    {
        /// <summary>
        /// Corresponds to BACnet OPTIONAL Last Received Object Identifier.
        /// When present this parameter indicates an object identifier which is not to be included 
        /// in the returned ListOfEventSummaries.
        /// If not present, the local BACnet-user shall ignore this request if an error occurs during a
        /// previous invocation of GetEventInformation.
        /// </summary>
        public BACnet_ObjectIdentifier LastReceivedObjectIdentifier { get; set; }

        /// <summary>
        /// Corresponds to BACnet Ack Properties, which holds the Ack Details
        /// List Of Event Summaries Parameters and Optional Mode Events parameters
        /// </summary>
        public BACnet_GetEventInformationAck Ack { get; set; }

        /// <summary>
        /// Corresponds to BACnet Error Properties, which holds the Error CLass 
        /// and Error Code
        /// </summary>
        public BACnet_Error Error { get; set; }

        /// <summary>
        /// Get EventSummaries Read only List
        /// </summary>
        public List<EventNotificationsData> EventSummaries { get; set; }

        /// <summary>
        /// More Events Boolean
        /// </summary>
        public bool MoreEvents { get; set; }
        #endregion

        #region --Constructors --

        /// <summary>
        /// Parse the BACnet PDU and sets the specific properties of this class, when Event Information Result 
        /// is a Ack/Error/Complex Ack Result
        /// </summary>
        /// <param name="resultReceived"></param>
        /// <param name="serviceChoice"></param>
        public GetEventInformationResult(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            // Receive must run first: it sets ResponseType and base.Error, which both branches
            // below read.
            base.Receive();
            if (ResponseType == ResponseType.Error && resultReceived.ErrorPdu != null)
            {
                // For Error replies, Ack and EventSummaries stay null.
                Error = base.Error.GetEventInformation;
            }
            else if (ResponseType == ResponseType.Ack)
            {
                // Ack, reject and abort replies leave Error null; only Ack fills the summaries.
                Ack = resultReceived.GetBACnetComplexAckPdu().ServiceAck.GetEventInformation;
                EventSummaries = ConvertEventSummariesInList(Ack.ListOfEventSummaries);
                // An absent MoreEvents flag is taken as false, meaning the list is complete.
                MoreEvents = (Ack.MoreEvents != null && Ack.MoreEvents.HasValue) ? Ack.MoreEvents.Value.Value : false;
            }
        }

        /// <summary>
        /// Constructor is used to create the result <b>GetEventInformationResult</b>, to send requesting Ack
        /// </summary>
        /// <param name="requestReceived">GetEventInformation service request object <see cref="GetEventInformation"/></param>
        public GetEventInformationResult(IRequest requestReceived, BACnet_GetEventInformationAck getEventInformationAck)
            : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.GetEventInformation)
        {
            // Validating first means a response is never built for a request of another service
            // type.
            ValidateServiceRequest(requestReceived);

            // The caller's ack is copied into a new instance with SetValue, so later changes to
            // the caller's object do not alter this response.
            BACnet_GetEventInformationAck getEventInformation = new BACnet_GetEventInformationAck();
            getEventInformation.SetValue(getEventInformationAck);
            BACnet_ConfirmedRequestPdu pDU = new BACnet_ConfirmedRequestPdu();
            ResponsePdu.SetBACnetComplexAckPdu(pDU)
                .SetBACnetGetEventInformation(getEventInformation);
        }

        /// <summary>
        /// Constructor is used to create the result <b>GetEventInformationResult</b>, to send requesting Abort
        /// </summary>
        /// <param name="requestReceived">GetEventInformation service request object <see cref="GetEventInformation"/></param>
        public GetEventInformationResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.GetEventInformation)
        {
            ValidateServiceRequest(requestReceived);

            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        /// <summary>
        /// Constructor is used to create the result <b>GetEventInformationResult</b>, to send requesting Reject
        /// </summary>
        /// <param name="requestReceived">GetEventInformation service request object <see cref="GetEventInformation"/></param>
        public GetEventInformationResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.GetEventInformation)
        {
            ValidateServiceRequest(requestReceived);

            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        /// <summary>
        /// Constructor is used to create the result <b>GetEventInformationResult</b>, to send requesting Error
        /// </summary>
        /// <param name="requestReceived">GetEventInformation service request object <see cref="GetEventInformation"/></param>
        public GetEventInformationResult(IRequest requestReceived, BACnet_Error errorDetails)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.GetEventInformation)
        {
            ValidateServiceRequest(requestReceived);

            // base.Error is replaced with a new container so that only the GetEventInformation
            // error choice is set on it.
            base.Error = new BACnetErrors();
            base.Error.SetBACnetGetEventInformation(errorDetails);
            Error = base.Error.GetEventInformation;
        }
        #endregion

        /// <summary>
        /// Update the EventSummaries Entity object with List of EventAcknowledgement
        /// </summary>
        /// <param name="item"></param>
        /// <param name="summary"></param>
        private void AssignOnThebasisOfEventState(EventNotificationsData item, BACnet_GetEventInformationAckListOfEventSummariesElement summary)
        {
            // The event state picks a slot in the three-entry priority and timestamp arrays: index
            // 0 for offnormal and any other state, 1 for fault, 2 for normal.
            uint index = 0;
            switch (item.ToState)
            {
                case BACnetEventState.EnumChoice.Fault:
                    index = 1;
                    break;
                case BACnetEventState.EnumChoice.Normal:
                    index = 2;
                    break;
            }
            // This throws if that slot is absent; the caller catches it and keeps the partly
            // filled summary.
            item.Priority = summary.EventPriorities.GetBACnetElement(index).GetByteValue().Value;
            item.TimeStamp = summary.EventTimeStamps.GetBACnetElement(index);
        }

        /// <summary>
        /// Process the ListOfEventSummaries and update the EventSummaries
        /// </summary>
        /// <param name="listOfSummaries"></param>
        /// <returns></returns>
        private List<EventNotificationsData> ConvertEventSummariesInList(BACnet_GetEventInformationAckListOfEventSummaries listOfSummaries)
        {
            List<EventNotificationsData> eventSummariesLst = new List<EventNotificationsData>();
            // An empty list gives an empty, non-null result.
            for (uint index = 0; index < listOfSummaries.GetLength(); index++)
            {
                EventInformationData eventInfo = new EventInformationData();
                try
                {
                    BACnet_GetEventInformationAckListOfEventSummariesElement summary = listOfSummaries.GetBACnetElement(index);
                    eventInfo.EventObjectIdentifier = summary.ObjectIdentifier;
                    eventInfo.InvokeId = this.InvokeId;

                    //No event type applies to an event summary; event enable and acknowledged transitions
                    //are carried in the message text for description purposes
                    eventInfo.EventType = BACnet_EventType.EnumChoice.None;
                    eventInfo.MessageText = new BACnet_CharacterString(
                        "{EventEnable: " + summary.EventEnable + "} {AcknowledgedTransitions: " + summary.AcknowledgedTransitions + "}");

                    eventInfo.ToState = summary.EventState.GetEnumValue().Value;
                    eventInfo.NotifyType = summary.NotifyType.GetEnumValue().Value;

                    AssignOnThebasisOfEventState((EventNotificationsData)eventInfo, summary);
                }
                catch (Exception ex)
                {
                    BACnetLogger.Logger.WriteLog(ex);
                }
                // The entry is added even when parsing failed part way, so the number of entries
                // always matches the number of summaries received.
                eventSummariesLst.Add((EventNotificationsData)eventInfo);
            }
            return eventSummariesLst;
        }

        /// <summary>
        /// Validates the service request.
        /// </summary>
        /// <param name="requestReceived">The request received.</param>
        /// <exception cref="InvalidRequestParam">Request is not of type</exception>
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            GetEventInformation request = requestReceived as GetEventInformation;
            if (request == null)
            {
                throw new InvalidRequestParam("Request is not of type: GetEventInformation");
            }

            // This rejects a request whose service choice is not the one this result was built
            // for.
            if (GetServiceChoice(requestReceived) != this.ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }
        }
    }
}
