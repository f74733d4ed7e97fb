/// <summary>
/// State of a subscription (None, Subscribed, Unsubscribed) or of a network session (Initial,
/// Started, Stopped).
/// </summary>
public enum ConnectionState
{
    None = 0,
    Subscribed,
    Unsubscribed,
    Initial,
    Started,
    Stopped,
}
