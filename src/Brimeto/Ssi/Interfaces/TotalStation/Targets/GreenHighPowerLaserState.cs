namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// State of the green high power laser.
    /// </summary>
    public enum GreenHighPowerLaserState
    {
        Off,
        On
    }
}
