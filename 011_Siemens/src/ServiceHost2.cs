using System;

/// <summary>
/// Single provider of the device client.
/// </summary>
internal sealed partial class ServiceHost2 : IBacnetClientProvider
{
    private ServiceHost2()
    {
    }

    /// <summary>
    /// The shared BACnet client, created on first use.
    /// </summary>
    private static IBacnetClient CreateClient()
    {
        return new BacnetClient();
    }

    private static readonly Lazy<IBacnetClientProvider> providerInstance = new Lazy<IBacnetClientProvider>(() => new ServiceHost2());
    private static readonly Lazy<IBacnetClient> clientInstance = new Lazy<IBacnetClient>(CreateClient);
    /// <summary>
    /// Reading providerInstance.Value during type initialization creates the provider eagerly. The
    /// client is still created only on the first GetClient call, once, by the Lazy.
    /// </summary>
    private static readonly IBacnetClientProvider instance = providerInstance.Value;

    public static IBacnetClientProvider GetInstance()
    {
        return instance;
    }

    public IBacnetClient GetClient()
    {
        return clientInstance.Value;
    }
}
