/// <summary>
/// Creates service invokers
/// </summary>
internal static class ClientFactory
{
	public static ServiceInvoker Create(StatusCallback callback, bool enabled)
	{
		// The invoker is always created with an empty string as its third argument.
		return new ServiceInvoker(callback, enabled, string.Empty);
	}
}
