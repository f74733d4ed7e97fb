/// <summary>
/// Checks whether an address, together with two 16-bit values, forms a valid endpoint.
/// </summary>
internal interface IEndpointValidator
{
    bool IsValidEndpoint(ushort first, ushort second, string address);
}
