using System;

/// <summary>
/// The ServiceLocator.
/// </summary>
internal sealed class ServiceLocator : IStatusSink
{
    #region Member Variables

    /// <summary>
    /// A lazily created process-wide singleton. The static members are shared by all callers and
    /// are not synchronized.
    /// </summary>
    private readonly IToggleSettings settings;

    /// <summary>
    /// Null until SetBackend is called.
    /// </summary>
    private static IStringFormatter backend;

    /// <summary>
    /// Null until SetServiceHandler is called.
    /// </summary>
    private static IEndpointValidator serviceHandler;

    /// <summary>
    /// Each instance starts with its own OperationHost, which SetBundleProcessor can replace.
    /// </summary>
    private IBundleProcessor bundleProcessor = new OperationHost();

    #endregion Member Variables

    #region Constructor

    private ServiceLocator()
    {
        settings = new ToggleSettings();
    }

    #region Singleton Implementation

    /// <summary>
    /// Lazy makes the first creation thread-safe.
    /// </summary>
    private static readonly Lazy<IStatusSink> instance = new Lazy<IStatusSink>(() => new ServiceLocator());

    /// <summary>
    /// A log writer always exists by default, so the log calls elsewhere do not need a null check.
    /// </summary>
    private static ILogWriter logWriter = new DefaultLogWriter();

    /// <summary>
    /// The Instance.
    /// </summary>
    /// <returns>The <see cref="IStatusSink"/>.</returns>
    public static IStatusSink GetInstance()
    {
        return instance.Value;
    }
    #endregion Singleton Implementation

    #endregion Constructor

    #region Property Accessors

    /// <summary>
    /// Gets the bundle processor.
    /// </summary>
    /// <returns>The <see cref="IBundleProcessor"/>.</returns>
    public IBundleProcessor GetHandler()
    {
        return bundleProcessor;
    }

    /// <summary>
    /// Sets the bundle processor.
    /// </summary>
    /// <param name="processor">The processor<see cref="IBundleProcessor"/>.</param>
    public void SetBundleProcessor(IBundleProcessor processor)
    {
        bundleProcessor = processor;
    }

    /// <summary>
    /// Gets the log writer.
    /// </summary>
    /// <returns>The <see cref="ILogWriter"/>.</returns>
    public static ILogWriter GetLogWriter()
    {
        return logWriter;
    }

    private static void SetLogWriter(ILogWriter writer)
    {
        logWriter = writer;
    }

    /// <summary>
    /// Replaces the log writer.
    /// </summary>
    /// <param name="writer">The writer<see cref="ILogWriter"/>.</param>
    public static void UpdateLogWriter(ILogWriter writer)
    {
        SetLogWriter(writer);
    }

    /// <summary>
    /// Gets the string formatter.
    /// </summary>
    /// <returns>The <see cref="IStringFormatter"/>.</returns>
    public static IStringFormatter GetBackend()
    {
        return backend;
    }

    /// <summary>
    /// Sets the string formatter.
    /// </summary>
    /// <param name="formatter">The formatter<see cref="IStringFormatter"/>.</param>
    public static void SetBackend(IStringFormatter formatter)
    {
        backend = formatter;
    }

    /// <summary>
    /// Gets the endpoint validator.
    /// </summary>
    /// <returns>The <see cref="IEndpointValidator"/>.</returns>
    public static IEndpointValidator GetServiceHandler()
    {
        return serviceHandler;
    }

    /// <summary>
    /// Sets the endpoint validator.
    /// </summary>
    /// <param name="validator">The validator<see cref="IEndpointValidator"/>.</param>
    public static void SetServiceHandler(IEndpointValidator validator)
    {
        serviceHandler = validator;
    }

    /// <summary>
    /// Gets the toggle settings.
    /// </summary>
    /// <returns>The <see cref="IToggleSettings"/>.</returns>
    public IToggleSettings GetSettings()
    {
        return settings;
    }

    #endregion Property Accessors
}
