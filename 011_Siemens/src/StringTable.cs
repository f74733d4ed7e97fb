// Neutral stand-in for the hidden string table: the texts are not in the repository, so every
// id yields a token made from the id alone. No text is decoded or supplied here.
using System.Globalization;

internal static class StringTable
{
    internal static string Get(int id) => "S" + id.ToString(CultureInfo.InvariantCulture);

    internal static string GetString(int id) => Get(id);

    internal static string bnp(int id) => Get(id);
}
