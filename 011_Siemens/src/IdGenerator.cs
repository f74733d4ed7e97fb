using System.Threading;

/// <summary>
/// Hands out request-key prefixes: 'A' to 'Z' in turn, one per call.
/// </summary>
internal static class IdGenerator
{
    private static int counter = -1;

    public static char NextPrefixChar()
    {
        int next = Interlocked.Increment(ref counter);
        return (char)('A' + ((next % 26) + 26) % 26);
    }
}
