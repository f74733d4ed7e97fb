/// <summary>
/// The ContextHolder.
/// </summary>
internal sealed class ContextHolder : IPayloadHolder
{
    #region Member Variables

    /// <summary>
    /// The BACnet client held by this instance.
    /// </summary>
    private IBacnetClient payload;

    #endregion Member Variables

    #region Constructor

    /// <summary>
    /// The payload starts as null until SetPayload is called.
    /// </summary>
    public ContextHolder()
    {
    }
    #endregion Constructor

    #region Property Accessors

    /// <summary>
    /// The GetPayload.
    /// </summary>
    /// <returns>The <see cref="IBacnetClient"/>.</returns>
    public IBacnetClient GetPayload()
    {
        return payload;
    }

    /// <summary>
    /// The SetPayload.
    /// </summary>
    /// <param name="client">The client<see cref="IBacnetClient"/>.</param>
    public void SetPayload(IBacnetClient client)
    {
        payload = client;
    }
    #endregion Property Accessors
}
