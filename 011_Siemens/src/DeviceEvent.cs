/// <summary>
/// Device event kinds numbered 0 to 13 in sequence, plus an outlying 65535 member that sits apart
/// from that range.
/// </summary>
internal enum DeviceEvent
{
    SEARCH_RESPONSE = 0,
    PIN_PRESSED = 1,
    CONFIG_CHANGE = 2,
    PASSWORD_SET = 3,
    PASSWORD_SET_FAILED = 4,
    AUTHENTICATION_FAILED = 5,
    CONFIGURING = 6,
    UNCONFIGURING = 7,
    RESTARTING = 8,
    TIME_SET = 9,
    WINK_RESPONSE = 10,
    DISCOVERY_DONE = 11,
    DISCOVERY_FAILED = 12,
    DEVICE_LOCKED = 13,
    IDRE_AnyOrDummyValue = 65535,
}
