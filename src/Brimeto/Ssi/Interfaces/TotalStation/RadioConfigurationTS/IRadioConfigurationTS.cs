namespace Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Radio configuration: mode, channel and network ID within their limits.
    /// </summary>
    public interface IRadioConfigurationTS
    {
        RadioMode Mode { get; }
        int ChannelMinimum { get; }
        int ChannelMaximum { get; }
        int NetworkIdMinimum { get; }
        int NetworkIdMaximum { get; }
        int Channel { get; set; }
        int NetworkId { get; set; }
    }
}
