using BACnetDataModel;

namespace BACnetAPIs
{
    /// <summary>
    /// Response types
    /// </summary>
    public enum ResponseType
    {
        /// <summary>
        /// InvalidPacket is not listed among the response types named on IResponse, and no
        /// constructor shown here produces it.
        /// </summary>
        Abort, Ack, Error, Reject, InvalidPacket
    }
    
    /// <summary>
    /// Generic response interface
    /// </summary>
    public interface IResponse
    {
        /// <summary>
        /// Address of the peer device
        /// </summary>
        BACnetDataModel.Address PeerAddress { get; set; }

        /// <summary>
        /// InvokeId that matches Request IInvokeId field
        /// </summary>
        uint? InvokeId { get; set; }

        /// <summary>
        /// One of the valid response types: Error, Reject, Abort, Ack (success response)
        /// </summary>
        BACnetAPIs.ResponseType ResponseType { get; set; }

        /// <summary>
        /// Reject reason
        /// </summary>
        BACnetDataModel.BACnet_RejectReason RejectReason { get; set; }

        /// <summary>
        /// Abort reason
        /// </summary>
        BACnetDataModel.BACnet_AbortReason AbortReason { get; set; }
    }

    /// <summary>
    /// Interface for Request - response services
    /// </summary>
    public interface IServiceParameters
    {
        /// <summary>
        /// Source address of request
        /// </summary>
        BACnetDataModel.Address SourceAddress { get; set; }

        /// <summary>
        /// Destination address
        /// </summary>
        BACnetDataModel.Address DestinationAddress { get; set; }
    }
    
    /// <summary>
    /// Interface for Request - response services
    /// </summary>
    public interface IRequest : IServiceParameters
    {
        /// <summary>
        /// Request Id
        /// </summary>
        uint? InvokeId { get; set; }

        /// <summary>
        /// Address of the peer device
        /// </summary>
        BACnetDataModel.Address PeerAddress { get; set; }
   }
}
