namespace Siemens.SelvoLor.DeviceAccessTransports.Interfaces
{
    /// <summary>
    /// This interface covers the send and receive function of
    /// the specific transport instance
    /// </summary>
    public interface ITransport
    {
        /// <summary>
        /// This method sends a specific request to the transport instance
        /// Depending of the SendType the synchronous (true) or asynchronous (false)
        /// mode is used.
        /// See the RequestResult class to get the results of the send request.
        /// </summary>
        /// <param name="request">Encapsulated parameters</param>
        /// <returns>Encapsulated results</returns>
        RequestResult SendRequest(RequestParams request);
    }
}
