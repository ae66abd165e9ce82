namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A MultiTrack machine control target to switch to at a position.
    /// </summary>
    public interface IBrimetoMultiTrackMachineControlSwitchToTarget : IPrismIdTarget
    {
        SphericalAngles Position { get; set; }
    }
}
