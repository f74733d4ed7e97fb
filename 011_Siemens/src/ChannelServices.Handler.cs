using static Siemens.BT.channel.ChannelService;

internal sealed partial class ChannelServices
{
    /// <summary>
    /// Handler of the channel service calls a ChannelProcessor dispatches to.
    /// </summary>
    public interface IChannelHandler : IChannelService
    {
    }
}
