namespace BACnetAPIs
{
    /// <summary>
    /// Event Information Data
    /// </summary>
    public class EventInformationData : EventNotificationsData
    {
    }
}
