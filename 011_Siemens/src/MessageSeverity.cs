/// <summary>
/// Severity of a progress or log message. The e-prefixed names are the older spellings of the same
/// levels and share their values.
/// </summary>
public enum MessageSeverity
{
    eNONE = 0,
    Info = 1,
    Information = Info,
    Warning = 2,
    eWARN = Warning,
    Error = 3,
    eERROR = Error,
}
