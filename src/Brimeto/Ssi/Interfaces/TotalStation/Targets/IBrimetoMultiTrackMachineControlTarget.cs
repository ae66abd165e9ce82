namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A MultiTrack machine control target.
    /// </summary>
    public interface IBrimetoMultiTrackMachineControlTarget : IPrismIdTarget
    {
    }
}
