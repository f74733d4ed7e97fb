/// <summary>
/// Result code of a device file operation (BLFS open, read, write, close).
/// </summary>
public enum FileErrorCode
{
    Ok = 0,
    Error,
    NotFound,
    AccessDenied,
    InvalidHandle,
    InvalidPosition,
    NoSpace,
    Busy,
}
