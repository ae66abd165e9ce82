namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// How the green high power laser shines.
    /// </summary>
    public enum GreenHighPowerLaserMode
    {
        Continuous,
        Blinking
    }
}
