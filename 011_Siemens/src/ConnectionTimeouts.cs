/*
 * Holds process-wide connection settings in static fields. The static constructor assigns built-in
 * defaults and then calls aqs, which lets application settings replace the writable fields.
 * GetTimeoutForType and GetTimeoutForConnection choose one of these timeouts for a ConnectionType,
 * so an override applies to every later lookup. Because the fields are plain statics, code that
 * assigns them at run time also changes what both lookups return.
 */
using Siemens.SelvoLor.Services.DeviceAccessServices;

internal static partial class ConnectionTimeouts
{
    internal static readonly int RetryCount;

    internal static readonly int RetryDelayMs;

    internal static readonly string defaultLabel;

    internal static readonly int bufferCount;

    internal static readonly uint maxFrames;

    /// <summary>
    /// 1000000 ms is 1000 seconds, about 16.7 minutes. GetTimeoutForConnection returns it for USB
    /// and for Mstp485 bulk transfers.
    /// </summary>
    internal static int BulkTimeoutMs;

    internal static int SerialTimeoutMs;

    internal static int LargeBlockTimeoutMs;

    internal static int DefaultTimeoutMs;

    internal static int FastTimeoutMs;

    internal static int MediumTimeoutMs;

    internal static int IdleTimeoutSec;

    internal static int ShortTimeoutMs;

    /// <summary>
    /// Equal to ShortTimeoutMs by default, so GetTimeoutForType gives 300 ms for WLAN and for every
    /// other type unless a setting overrides one of the two.
    /// </summary>
    internal static int AltShortTimeoutMs;

    internal static int PollSeconds;

    internal static int MinutesPerDay;

    internal static int MaxAttempts;

    internal static int ReplyTimeoutMs;

    internal static bool DebugEnabled;

    static ConnectionTimeouts()
    {
        RetryCount = 5;
        RetryDelayMs = 500;
        defaultLabel = StringTable.bnp(1032898874);
        bufferCount = 8;
        maxFrames = 16u;
        BulkTimeoutMs = 1000000;
        SerialTimeoutMs = 40000;
        LargeBlockTimeoutMs = 30000;
        DefaultTimeoutMs = 5000;
        FastTimeoutMs = 800;
        MediumTimeoutMs = 950;
        IdleTimeoutSec = 60;
        ShortTimeoutMs = 300;
        AltShortTimeoutMs = 300;
        PollSeconds = 60;
        MinutesPerDay = 1440;
        MaxAttempts = 5;
        ReplyTimeoutMs = 800;
        DebugEnabled = false;
        // Must run after the assignments above, or the defaults would overwrite the configured
        // values. A setting that fails to parse, such as "1,000" (NumberStyles.Integer allows no
        // group separator), leaves the default in place.
        aqs();
    }

    public static int GetTimeoutForType(ConnectionType e)
    {
        if (e == ConnectionType.ConnectionTypeWLAN)
        {
            return AltShortTimeoutMs;
        }
        return ShortTimeoutMs;
    }

    /// <summary>
    /// For Mstp485, isFast takes precedence over isBulk, which takes precedence over blockSize. For
    /// example, isFast=true with isBulk=true gives FastTimeoutMs (800). blockSize counts only when
    /// it is exactly 1024, so 2048 gets SerialTimeoutMs (40000). Every other type ignores the flags
    /// and blockSize, and unlisted types fall back to DefaultTimeoutMs.
    /// </summary>
    public static int GetTimeoutForConnection(ConnectionType e, bool isFast, bool isBulk, int blockSize)
    {
        switch (e)
        {
            case ConnectionType.Mstp:
                return DefaultTimeoutMs;
            case ConnectionType.Mstp485:
                if (isFast)
                {
                    return FastTimeoutMs;
                }
                if (isBulk)
                {
                    return BulkTimeoutMs;
                }
                if (blockSize == 1024)
                {
                    return LargeBlockTimeoutMs;
                }
                return SerialTimeoutMs;
            case ConnectionType.ConnectionTypeWLAN:
                return MediumTimeoutMs;
            case ConnectionType.ConnectionTypeUSB:
                return BulkTimeoutMs;
            default:
                return DefaultTimeoutMs;
        }
    }
    /// <summary>
    /// Applies overrides from the application settings: a key "ConnectionTimeouts.&lt;field&gt;"
    /// replaces that field's value when it parses (int, uint or bool fields that are not readonly).
    /// </summary>
    private static void aqs()
    {
        foreach (var field in typeof(ConnectionTimeouts).GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
        {
            // Readonly and const fields are skipped, so RetryCount, RetryDelayMs, defaultLabel,
            // bufferCount and maxFrames keep the values the static constructor gave them.
            if (field.IsInitOnly || field.IsLiteral)
            {
                continue;
            }

            // The key is "ConnectionTimeouts." followed by the field name, for example
            // ConnectionTimeouts.DefaultTimeoutMs. A missing key yields null and the field is left
            // alone.
            string text = System.Configuration.ConfigurationManager.AppSettings["ConnectionTimeouts." + field.Name];
            if (text == null)
            {
                continue;
            }

            if (field.FieldType == typeof(int) && int.TryParse(text, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out int intValue))
            {
                field.SetValue(null, intValue);
            }
            else if (field.FieldType == typeof(uint) && uint.TryParse(text, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out uint uintValue))
            {
                field.SetValue(null, uintValue);
            }
            else if (field.FieldType == typeof(bool) && bool.TryParse(text, out bool boolValue))
            {
                field.SetValue(null, boolValue);
            }
        }
    }
}
