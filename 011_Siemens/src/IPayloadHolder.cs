/// <summary>
/// Stores one BACnet client through a setter and returns it through a getter.
/// </summary>
internal interface IPayloadHolder
{
    void SetPayload(IBacnetClient client);
    IBacnetClient GetPayload();
}
