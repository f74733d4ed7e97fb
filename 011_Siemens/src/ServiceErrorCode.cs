/// <summary>
/// Uses the same codes 1 to 12 as the bundle error codes and adds 13 and 14; there is no zero
/// member.
/// </summary>
internal enum ServiceErrorCode
{
    UNKNOWN = 1,
    BAD_DATA_FORMAT = 2,
    PERMISSION_DENIED = 3,
    INTERNAL_ERROR = 4,
    DATA_REQUIRED = 5,
    LIMIT_REACHED = 6,
    QUOTA_REACHED = 7,
    INVALID_AUTH = 8,
    AUTH_EXPIRED = 9,
    DATA_CONFLICT = 10,
    ENML_VALIDATION = 11,
    SHARD_UNAVAILABLE = 12,
    NOTFOUND = 13,
    VALIDATION_ERROR = 14,
}
