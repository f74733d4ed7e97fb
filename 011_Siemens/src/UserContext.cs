/// <summary>
/// Holds the user of the current session
/// </summary>
internal sealed class UserContext : AbtPaths
{
	private static IVersionInfo instance;
	/// <summary>
	/// Static, so every caller and GetDisplayName share one value, which is null until
	/// SetCurrentUser runs.
	/// </summary>
	private static string currentUser;

	private UserContext()
	{
	}

	public static IVersionInfo GetInstance()
	{
		// Creates the instance on the first call and returns that same object afterwards.
		return instance ?? (instance = new UserContext());
	}

	public static string GetCurrentUser()
	{
		return currentUser;
	}

	public static void SetCurrentUser(string user)
	{
		currentUser = user;
	}

	public override string GetDisplayName()
	{
		return GetCurrentUser();
	}
}
