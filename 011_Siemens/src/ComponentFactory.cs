using Siemens.SelvoLor.Basics.Basics.Net;
using static Siemens.BT.DICP.DICPEventService;

/// <summary>
/// Creates the DICP services and event subscribers.
/// </summary>
internal sealed class ComponentFactory : IDicpServiceFactory
{
    private static IDicpServiceFactory instance;

    private ComponentFactory()
    {
    }

    /// <summary>
    /// Gets the single instance of the factory.
    /// </summary>
    public static IDicpServiceFactory GetInstance()
    {
        // Not thread-safe; two threads calling at the same time can each create an instance.
        return instance ?? (instance = CreateInstance());
    }

    private static IDicpServiceFactory CreateInstance()
    {
        return new ComponentFactory();
    }

    /// <summary>
    /// Creates the DICP service for the given network.
    /// </summary>
    public IDicpService CreateService(NetworkInformation networkInformation, IIdentificationService identificationService)
    {
        return new DicpConnection(networkInformation, identificationService);
    }

    /// <summary>
    /// Creates the event subscriber for the given client.
    /// </summary>
    public IDicpEventSubscriber CreateEventSubscriber(IBacnetClient client)
    {
        // Each subscriber receives the shared factory, not this instance.
        return new DicpDeviceSession(GetInstance(), client);
    }
}
