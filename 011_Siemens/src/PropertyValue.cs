/// <summary>
/// Start state sent with a device restart (ThriftedBACnet RestartDevice startState).
/// </summary>
internal enum PropertyValue
{
    /// <summary>Restart that resets the device's sequences.</summary>
    ResetSequences = 0,
}
