namespace BACnetDataModel.Stack.Apdu
{
    /// <summary>
    /// Classe définissant un services unconfirmé envoyé par l'application
    /// </summary>
    public abstract class AbstractInitiateUnconfirmedService : IClientInitiateUnconfirmedService, IInitiateUnconfirmedService
    {
        /// <summary>
        /// Base class for unconfirmed requests; unlike InitiateUnconfirmedService, Send here does
        /// not wait for or check a send status.
        /// </summary>
        protected AbstractLocalDevice localDevice;
        protected ApduOutgoingData request;

        public ApduOutgoingData Request => request;

        public void Send ()
        {
            localDevice.UnconfirmedServiceRequest(request);
        }
    }
}
