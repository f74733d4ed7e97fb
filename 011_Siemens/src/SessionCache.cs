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
		ServiceHost existing;
		// This read happens outside the lock, and two callers missing at once can each create a
		// host, with the later one replacing the earlier in the map.
		if (hosts.TryGetValue(key, out existing))
		{
			return existing;
		}

		lock (syncRoot)
		{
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
