using System.Collections.Generic;

/// <summary>
/// Caches one service host per key
/// </summary>
internal sealed class SessionCache
{
	private static object syncRoot = new object();
	private static Dictionary<string, ServiceHost> hosts = new Dictionary<string, ServiceHost>();

	public static IRequestProcessor GetOrCreate(string key)
	{
		lock (syncRoot)
		{
			ServiceHost existing;
			// The read happens inside the lock, so two callers missing at once share one host.
			if (hosts.TryGetValue(key, out existing))
			{
				return existing;
			}

			ServiceHost created = new ServiceHost(key);
			hosts[key] = created;
			return created;
		}
	}

	public static void Remove(string key)
	{
		lock (syncRoot)
		{
			ServiceHost existing;
			// Removing a missing key does nothing; the removed host is not disposed here.
			if (hosts.TryGetValue(key, out existing))
			{
				hosts.Remove(key);
			}
		}
	}
}
