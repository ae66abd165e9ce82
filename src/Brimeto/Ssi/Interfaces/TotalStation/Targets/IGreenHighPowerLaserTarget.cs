namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// The green high power laser as the target.
    /// </summary>
    public interface IGreenHighPowerLaserTarget : ITarget
    {
        GreenHighPowerLaserMode LaserMode { get; set; }
        double Distance { get; set; }
        GreenHighPowerLaserState State { get; }
        void SetState(GreenHighPowerLaserState state);
    }
}
